/*
 * Models one card of a 40-card deck as a suit (Tipo) and a rank from 1 to 10. A shared static
 * table maps each rank to its point value. Table builds its deck from these cards and uses Punti
 * both to score tricks and to compare cards.
 */
using System.Collections.Generic;

namespace Brisc00pLib
{
    public enum Tipo
    {
        Denari,
        Coppe,
        Spade,
        Bastoni
    }
    public class Card
    {
        public int Punti
        {
            get
            {
                // Throws KeyNotFoundException when _numero is outside 1 to 10, for example on a
                // card made with the parameterless constructor, where _numero stays 0.
                return _punti[_numero];
            }
        }

        /// <summary>
        /// Only ranks 1, 3, 8, 9 and 10 score, so one suit totals 11+10+2+3+4 = 30 and the whole
        /// deck 120.
        /// </summary>
        private static Dictionary<int, int> _punti = new Dictionary<int, int>()
        {
            {1,11 },
            {2,0 },
            {3,10 },
            {4,0 },
            {5,0 },
            {6,0 },
            {7,0 },
            {8,2 },
            {9,3 },
            {10,4 }
        };
        private Tipo _seme;
        private ushort _numero;

        public Tipo Seme
        {
            get
            {
                return _seme;
            }

            set
            {
                _seme = value;
            }
        }

        public ushort Numero
        {
            get
            {
                return _numero;
            }

            set
            {
                _numero = value;
            }
        }

        public Card()
        {
        }

        public Card(Tipo seme, ushort numero)
        {
            _seme = seme;
            _numero = numero;
        }

        public override string ToString()
        {
            return string.Format("{0} di {1}", Numero, Seme);
        }
    }
}
