/*
 * A list of player callbacks carrying the team's accumulated trick points.
 */
using System.Collections.Generic;

namespace Brisc00pLib
{
    public class Team : List<IPlayer>
    {

        public int Points { get; set; } = 0;
    }
}
