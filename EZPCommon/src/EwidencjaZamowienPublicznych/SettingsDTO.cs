/*
 * Holds application settings as plain properties.
 */
namespace EwidencjaZamowienPublicznych
{
    public class SettingsDTO
    {
        public string TemporaryDirectory { get; set; }
        public string WorkingDirectory { get; set; }
        public int EURO { get; set; }
        public bool ProgiUnijne134 { get; set; }
        public string PrzedmiotDzialalnosciZamawiajacegoSektorowego { get; set; }

        public SettingsDTO()
        {
            // Constructor defaults; a deserializer or caller that sets these properties afterwards
            // replaces them.
            EURO = 42249;
            ProgiUnijne134 = true;
        }

  }
}
