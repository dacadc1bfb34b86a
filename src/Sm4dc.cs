namespace pridania.sm4dc
{
    public static class Sm4dc
    {
        /// <summary>
        /// The alarm codes of Sm4dcSnmpObject.Status: the four threshold bands, the warning and
        /// failure texts, and an object that is offline.
        /// </summary>
        public enum Status
        {
            LowerCritical = -12,
            LowerNonCritical = -11,
            UpperNonCritical = 11,
            UpperCritical = 12,
            Warning = 21,
            Major = 22,
            Critical = 2
        }
    }
}
