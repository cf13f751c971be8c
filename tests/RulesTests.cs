/*
 * Checks the card rules in isolation: the point total of a full deck, and Table.IsBetter, whose
 * assertions treat the second card as the challenger that must beat the first.
 */
using System.Linq;
using Brisc00pLib;
using Xunit;

namespace Brisc00pTests
{
    public class RulesTests
    {
        [Fact]
        public void DeckIsWorth120Points()
        {
            // i / 10 picks one of four suits and i % 10 + 1 a number from 1 to 10, so i = 23 gives
            // suit 2, number 4.
            var deck = Enumerable.Range(0, 40).Select(i => new Card((Tipo)(i / 10), (ushort)(i % 10 + 1)));
            Assert.Equal(120, deck.Sum(c => c.Punti));
            Assert.Equal(30, deck.Where(c => c.Seme == Tipo.Coppe).Sum(c => c.Punti));
        }

        [Fact]
        public void IsBetterFollowsSuitPointsAndBriscola()
        {
            var table = new Table();
            table.StartItUp();
            Tipo b = table.Brisc00la.Seme;
            // Stepping the suit index round modulo 4 gives two suits that differ from the briscola
            // and from each other; for example, b = 3 yields 0 and 1.
            Tipo other = (Tipo)(((int)b + 1) % 4), third = (Tipo)(((int)b + 2) % 4);

            // same suit: more points, then higher number
            Assert.True(table.IsBetter(new Card(other, 10), new Card(other, 3)));
            Assert.False(table.IsBetter(new Card(other, 1), new Card(other, 3)));
            Assert.True(table.IsBetter(new Card(other, 2), new Card(other, 7)));
            Assert.False(table.IsBetter(new Card(other, 7), new Card(other, 2)));
            // another suit wins only if it is the briscola's
            Assert.False(table.IsBetter(new Card(other, 2), new Card(third, 1)));
            Assert.True(table.IsBetter(new Card(other, 1), new Card(b, 2)));
            Assert.False(table.IsBetter(new Card(b, 2), new Card(other, 1)));
        }
    }
}
