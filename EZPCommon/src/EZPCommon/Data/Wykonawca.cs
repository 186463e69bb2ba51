/*
 * Models contractors. Wykonawca carries identity, address and tax numbers, and WykonawcaCollection
 * serializes a bindable list of them under Items/Item. WykonawcaSelectedData is a lightweight
 * reference that pairs a contractor's id with its display name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EZPCommon.Data
{
    public class Wykonawca
    {
        public Wykonawca()
        {
            // Each new instance gets a fresh id. When XmlSerializer loads a stored contractor,
            // this generated Guid is then overwritten by the saved UniqueID.
            UniqueID = Guid.NewGuid();
        }

        public Guid UniqueID { get; set; }
        public int LP { get; set; }

        public string Nazwa { get; set; }

        public string Adres { get; set; }
        public string Kod { get; set; }

        public string Miejscowosc { get; set; }

        public string Kraj { get; set; }

        public string NIP { get; set; }
        public string REGON { get; set; }

        public string Uwagi { get; set; }
    }

    public class WykonawcaCollection
    {
        #region Properties

        [XmlArray("Items")]
        [XmlArrayItem("Item")]
        public BindingList<Wykonawca> Items { get; set; }

        #endregion

        #region Constructor
        public WykonawcaCollection()
        {
            Items = new BindingList<Wykonawca>();
        }
        #endregion
    }

    #region WykonawcaSelectedData

    public class WykonawcaSelectedData
    {
        public Guid? WykonawcaUniqueID { get; set; }

        public string Wykonawca { get; set; }

        /// <summary>
        /// Returns the name so list controls display it; a null Wykonawca yields null.
        /// </summary>
        public override string ToString()
        {
            return this.Wykonawca;
        }
    }
    #endregion

}
