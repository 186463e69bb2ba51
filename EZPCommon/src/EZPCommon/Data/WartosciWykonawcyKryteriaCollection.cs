/*
 * Wraps the per-contractor criterion values in a BindingList created at construction, which
 * XmlSerializer writes as an Items element holding one Item per contractor.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace EZPCommon.Data
{
    public class WartosciWykonawcyKryteriaCollection
    {
        #region Properties

        [XmlArray("Items")]
        [XmlArrayItem("Item")]
        public BindingList<WartoscWykonawcaKryteriumData> Items { get; set; }

        #endregion

        #region Constructor

        public WartosciWykonawcyKryteriaCollection()
        {
            Items = new BindingList<WartoscWykonawcaKryteriumData>();
        }

        #endregion
    }
}
