namespace EZPCommon.Data
{
    /// <summary>
    /// One CPV code with its human-readable name, both kept as plain text.
    /// </summary>
    public class CPVData
    {
        #region Properties

        /// <summary>
        /// Numer CPV np 63562100-0
        /// </summary>
        public string CPV { get; set; }

        /// <summary>
        /// Nazwa takiego numeru CPV np "tachografy"
        /// </summary>
        public string Name { get; set; }

        #endregion Properties
    }
}
