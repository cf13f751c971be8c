/*
 * Shows a playing card's image in a PictureBox, or a separate hiding image while the box is
 * flipped face down. Setting Card loads the card's bitmap from the project resources unless the
 * box is flipped. Setting Flipped swaps the displayed image between HidingImage and that bitmap.
 * Set HidingImage before flipping, because Flipped reads it only at that moment.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using Brisc00pLib;

namespace Brisc00pF
{
    /// <summary>
    /// CardedPBox estende PictureBox con una property di tipo Card.
    /// La property Card determina l'immagine della carta.
    /// </summary>

    public class CardedPBox : System.Windows.Forms.PictureBox
    {
        private bool _flipped = false;
        private Card _card;
        private Image _hidingImage;

        public CardedPBox()
        {
            InitializeComponent();
            _flipped = false;
        }

        public CardedPBox(Card c) : this()
        {
            // Runs after the parameterless constructor, so _flipped is false and the card's image
            // shows at once.
            Card = c;
        }

        public Card Card
        {
            get { return _card; }
            set {
                _card = value;
                // A null card clears the image even while flipped, replacing the hiding image.
                if (_card == null)
                {
                    Image = null;
                    return;
                }
                // While flipped, the new card is only stored, and its image appears when Flipped
                // becomes false.
                if (!_flipped)
                {
                    Image = CardedPBox.GetImg(_card);
                }
            }
        }

        public bool Flipped {
            get {
                return _flipped;
            }
            set
            {
                // Unflipping with no card leaves the hiding image on screen.
                if (value) Image = HidingImage;
                else if (_card != null) Image = GetImg(_card);
                _flipped = value;
            }
        }

        public Image HidingImage {
            get { return _hidingImage; }
            set { _hidingImage = value; }
        }

        public static Image GetImg(Card c) {
            // Example: Seme cast to 2 and Numero 5 give 25, so the resource name is "_25Trentine",
            // and 3 pads to "_03Trentine".
            int numOfCard = (int)c.Seme * 10 + c.Numero;
            string cardName = string.Format("_{0:00}Trentine", numOfCard);
            // Yields null when no resource has that name or the resource is not a Bitmap.
            return Brisc00pF.Properties.Resources.ResourceManager.GetObject(cardName) as System.Drawing.Bitmap;
        }


        /* Componente generato automaticamente */

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
