/// <summary>
/// Declares a two-value left/right enum and a struct pairing two ints.
/// </summary>
public enum Posit { Left, Right };
namespace Brisc00pF {
	/// <summary>
	/// As a struct it copies on assignment, and both fields default to zero.
	/// </summary>
	internal struct FlushArgs {
		public int seconds;
		public int currentPlayer;
	}
}
