namespace Northrup.org
{
    /// <summary>
    /// One X10 command as the CM11A reports it: the function, its house code and the unit
    /// addressed before it.
    /// </summary>
    public class X10Command
    {
        /// <summary>"A" to "P".</summary>
        public string HouseCode { get; set; }

        /// <summary>1 to 16.</summary>
        public int UnitCode { get; set; }

        /// <summary>The function's name, such as "On".</summary>
        public string Command { get; set; }
    }
}
