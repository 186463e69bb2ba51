/*
 * Serializes objects of type T to an XML string and back, creating a new XmlSerializer on each
 * call; Read expects text in the shape that Save produces.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Text;

namespace EwidencjaZamowienPublicznych.Helper
{
  public class XmlSerializerGeneric<T>
  {
    public Type _type;
    public XmlSerializerGeneric()
    {
      _type = typeof(T);
    }
    public string Save(object obj)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        XmlSerializer s = new XmlSerializer(_type);
        s.Serialize(ms, obj);
        // Serialize leaves the position at the end of the stream; without rewinding, ReadToEnd
        // would return an empty string.
        ms.Seek(0, SeekOrigin.Begin);
        StreamReader sr = new StreamReader(ms, Encoding.UTF8);
        return sr.ReadToEnd();
      }
    }
    public T Read(string content)
    {
      byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(content);
      T retObject;
      retObject = default(T);
      using (MemoryStream ms = new MemoryStream(byteArray))
      {
        XmlSerializer s = new XmlSerializer(_type);
        retObject = (T)s.Deserialize(ms);
      }
      return retObject;
    }
  }
}
