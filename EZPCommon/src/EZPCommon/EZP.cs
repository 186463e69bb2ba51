/*
 * Stores the program's settings under one registry key of the current user and its five data
 * collections as UTF-8 XML files in a working folder. ReadSettings fills a SettingsDTO from that
 * key, and when no working folder is stored it derives one from the WorkingPath value and saves it
 * back through SaveSettings. LoadData and SaveData both build their file paths from
 * SettingsDTO.WorkingDirectory, so ReadSettings is expected to run first. They handle contracts,
 * proceedings, invoices, contractors and orders in the same order, and SaveData copies each
 * existing file to a .bak file before overwriting it. Every method here catches its own exceptions
 * and shows them through ExceptionDialog, so callers never see an exception and get no sign of
 * failure.
 */
using System;
using System.IO;
using System.Text;
using EwidencjaZamowienPublicznych;
using EwidencjaZamowienPublicznych.Data;
using EwidencjaZamowienPublicznych.Helper;
using EZPCommon.Data;

namespace EZPCommon
{
    /// <summary>
    /// Has no fields. The registry methods are static, and LoadData and SaveData use no instance
    /// state, so any new instance behaves the same.
    /// </summary>
    public class EZP
    {
        #region Contants

        /// <summary>
        /// Registry key under HKEY_CURRENT_USER that is shared by ReadSettings and SaveSettings.
        /// </summary>
        internal const string HKEY_PATH = @"SOFTWARE\Forum\Przetargi4";

        // Dane przechowywane dla funkcji głównych
        private const string umowyDataFileName = @"umowy.fxml";
        /// <summary>
        /// LoadData and SaveData each join these names to WorkingDirectory. Renaming one means
        /// files saved under the old name are no longer loaded, and that collection starts out
        /// empty.
        /// </summary>
        private const string postepowaniaDataFileName = @"postepowania.fxml";
        private const string fakturaDataFileName = @"faktury.fxml";
        private const string wykonawcaDataFileName = @"wykonawcy.fxml";
        private const string zamowieniaDataFileName = @"zamowienia.fxml";

        #endregion Contants

        #region FileIO

        /// <summary>
        /// Odczytanie ustawień z Rejestru
        /// </summary>
        /// <returns></returns>
        public static SettingsDTO ReadSettings()
        {
            // Builds settings from the registry. Missing values keep their SettingsDTO defaults,
            // and errors are shown and never thrown.
            SettingsDTO settings = new SettingsDTO();
            // Casting a null registry value to string gives null, so this can end up empty or
            // null, and the later IsNullOrEmpty check covers both; a value of another type makes
            // the cast throw instead.
            var subDirectory = string.Empty;

            try
            {
                // Opened read-only; OpenSubKey returns null when the key does not exist yet, as on
                // a first run, and then every setting keeps its default.
                Microsoft.Win32.RegistryKey softwareRegKey = Microsoft.Win32.Registry.CurrentUser;

                using (Microsoft.Win32.RegistryKey progRegKey =
                    softwareRegKey.OpenSubKey(HKEY_PATH))
                {
                    if (progRegKey != null)
                    {
                        // Katalog na dane w Przetargi4 .. 
                        subDirectory = (string)progRegKey.GetValue("WorkingPath");

                        // The same value name that SaveSettings writes, so a folder saved by this
                        // program is read back here.
                        var value = progRegKey.GetValue("EwidencjaWorkingPath");
                        if (value != null)
                            settings.WorkingDirectory = value.ToString();

                        // SaveSettings stores EURO from an int, which the registry keeps as a
                        // DWORD, so the boxed int read here converts directly; a numeric string
                        // such as "4" also converts.
                        value = progRegKey.GetValue("EURO");

                        // Convert.ToInt32 throws on non-numeric data. The catch then stops reading the
                        // rest of the values.
                        if (value != null)
                            settings.EURO = Convert.ToInt32(value);

                        // SaveSettings writes this bool as the string "True" or "False", which
                        // Convert.ToBoolean parses without regard to case; a value such as "1"
                        // throws instead.
                        value = progRegKey.GetValue("ProgiUnijne134");

                        if (value != null)
                            settings.ProgiUnijne134 = Convert.ToBoolean(value);

                        value = progRegKey.GetValue("ZamSektorowe");

                        if (value != null)
                            settings.PrzedmiotDzialalnosciZamawiajacegoSektorowego = value.ToString();

                        value = progRegKey.GetValue("exportPath");
                        if (value != null)
                            settings.TemporaryDirectory = value.ToString();
                    }
                }

            }
            catch (Exception e)
            {
                ExceptionDialog.ShowMe(e, null);
            }

            // A separate try block, so this derivation still runs after the first block fails;
            // WorkingPath is read before any value that can throw, so subDirectory is already set
            // by then.
            try
            {
                // Katalog programu = jezeli pusty, to subdirectory + \ewidencjazamowien
                if (string.IsNullOrEmpty(settings.WorkingDirectory) && !string.IsNullOrEmpty(subDirectory))
                {
                    // For example, WorkingPath "D:\P4" with no EwidencjaWorkingPath gives
                    // "D:\P4\ewidencjazamowien". Saving it means the next call reads
                    // EwidencjaWorkingPath directly, and SaveSettings also writes back whatever
                    // else has been read so far.
                    settings.WorkingDirectory = Path.Combine(subDirectory, "ewidencjazamowien");
                    SaveSettings(settings);
                }
            }
            catch (Exception e)
            {
                ExceptionDialog.ShowMe(e, null);
            }

            // Never null. After a failure the caller gets a partly filled or default DTO.
            return settings;
        }

        /// <summary>
        /// Zapisanie ustawień do rejestru
        /// </summary>
        public static void SaveSettings(SettingsDTO settings)
        {
            try
            {
                Microsoft.Win32.RegistryKey softwareRegKey = Microsoft.Win32.Registry.CurrentUser;
                // The true argument opens the key for writing, which SetValue below needs.
                Microsoft.Win32.RegistryKey progRegKey =
                    softwareRegKey.OpenSubKey(HKEY_PATH, true);

                // OpenSubKey returns null when the key is missing, so the key is created on the
                // first save.
                if (progRegKey == null)
                    progRegKey = softwareRegKey.CreateSubKey(HKEY_PATH);

                // The message repeats the HKEY_PATH text, so changing the key path means updating
                // this string as well.
                if (progRegKey == null)
                    throw new Exception(@"Nie można zapisać danych w rejestrze: SOFTWARE\Forum\Przetargi4");

                // Disposes the key whether it was opened or created above.
                using (progRegKey)
                {
                    // SetValue throws on a null value. In that case the catch below shows the error
                    // and the later values are not written.
                    progRegKey.SetValue("EwidencjaWorkingPath", settings.WorkingDirectory);

                    // EURO is written only when positive, so a stored positive rate is never cleared
                    // by zero.
                    if (settings.EURO > 0)
                        progRegKey.SetValue("EURO", settings.EURO);

                    // Written on every save, even when it is false, so a stored true is
                    // overwritten.
                    progRegKey.SetValue("ProgiUnijne134", settings.ProgiUnijne134);
                    // Null strings are skipped, so setting these to null in the DTO leaves the
                    // value already in the registry unchanged.
                    if (settings.PrzedmiotDzialalnosciZamawiajacegoSektorowego != null)
                        progRegKey.SetValue("ZamSektorowe", settings.PrzedmiotDzialalnosciZamawiajacegoSektorowego);

                    if (settings.TemporaryDirectory != null)
                        progRegKey.SetValue("exportPath", settings.TemporaryDirectory);
                }
            }
            catch (Exception e)
            {
                ExceptionDialog.ShowMe(e, null);
            }
        }
        #endregion

        #region Save Load

        /// <summary>
        /// Wczytywanie danych z plików
        /// </summary>
        public void LoadData(
            SettingsDTO settings,
            out UmowaCollection umowaCollection,
            out PostepowanieCollection postepowaniaCollection,
            out FakturaCollection fakturaCollection,
            out WykonawcaCollection wykonawcaCollection,
            out ZamowienieCollection zamowieniaCollection
            )
        {
            // Callers always get the out values, though each stays null if an exception breaks off
            // loading partway.
            umowaCollection = null;
            postepowaniaCollection = null;
            fakturaCollection = null;
            wykonawcaCollection = null;
            zamowieniaCollection = null;

            // A null WorkingDirectory makes Path.Combine throw ArgumentNullException, and all five
            // outs stay null. An empty one gives just "umowy.fxml", which resolves against the
            // process's current directory.
            try
            {
                // Umowy

                string umowaFileName = Path.Combine(settings.WorkingDirectory, umowyDataFileName);

                // A missing file is not an error, and its collection is replaced by an empty one
                // further down.
                if (File.Exists(umowaFileName))
                {
                    // Each collection is read with its own typed serializer. The text is read as
                    // UTF-8 to match the encoding SaveData writes.
                    XmlSerializerGeneric<UmowaCollection> xmlSerializer = new XmlSerializerGeneric<UmowaCollection>();
                    string xml = File.ReadAllText(umowaFileName, Encoding.UTF8);
                    umowaCollection = xmlSerializer.Read(xml);
                }

                // If a file is malformed and Read throws, the collections after it are not read,
                // and the step that replaces nulls with empty collections is skipped, so the
                // caller can get nulls.
                string postepowaniaFilename = Path.Combine(settings.WorkingDirectory, postepowaniaDataFileName);

                if (File.Exists(postepowaniaFilename))
                {
                    XmlSerializerGeneric<PostepowanieCollection> xmlSerializer = new XmlSerializerGeneric<PostepowanieCollection>();
                    string xml = File.ReadAllText(postepowaniaFilename, Encoding.UTF8);
                    postepowaniaCollection = xmlSerializer.Read(xml);
                }

                string fakturaFilename = Path.Combine(settings.WorkingDirectory, fakturaDataFileName);

                if (File.Exists(fakturaFilename))
                {
                    XmlSerializerGeneric<FakturaCollection> xmlSerializer = new XmlSerializerGeneric<FakturaCollection>();
                    string xml = File.ReadAllText(fakturaFilename, Encoding.UTF8);
                    fakturaCollection = xmlSerializer.Read(xml);
                }

                string wykonawcaFilename = Path.Combine(settings.WorkingDirectory, wykonawcaDataFileName);

                if (File.Exists(wykonawcaFilename))
                {
                    XmlSerializerGeneric<WykonawcaCollection> xmlSerializer = new XmlSerializerGeneric<WykonawcaCollection>();
                    string xml = File.ReadAllText(wykonawcaFilename, Encoding.UTF8);
                    wykonawcaCollection = xmlSerializer.Read(xml);
                }

                string zamowieniaFilename = Path.Combine(settings.WorkingDirectory, zamowieniaDataFileName);

                if (File.Exists(zamowieniaFilename))
                {
                    XmlSerializerGeneric<ZamowienieCollection> xmlSerializer = new XmlSerializerGeneric<ZamowienieCollection>();
                    string xml = File.ReadAllText(zamowieniaFilename, Encoding.UTF8);
                    zamowieniaCollection = xmlSerializer.Read(xml);
                }


                #region Nie null

                // After this point every collection is non-null, so the later null checks always
                // pass.
                if (umowaCollection == null)
                    umowaCollection = new UmowaCollection();

                if (postepowaniaCollection == null)
                    postepowaniaCollection = new PostepowanieCollection();

                if (fakturaCollection == null)
                    fakturaCollection = new FakturaCollection();

                if (wykonawcaCollection == null)
                    wykonawcaCollection = new WykonawcaCollection();

                if (zamowieniaCollection == null)
                    zamowieniaCollection = new ZamowienieCollection();

                #endregion Nie null

                #region Uzupelnienie UniqueID

                if (umowaCollection != null)
                {
                    foreach (Umowa umowa in umowaCollection.Items)
                    {
                        // Older files may have no UniqueID. A new id is given here so links to
                        // contracts and proceedings work, and it is persisted on the next save.
                        if (umowa.UniqueID == Guid.Empty)
                            umowa.UniqueID = Guid.NewGuid();
                    }
                }

                // Only contracts and proceedings get missing ids filled in; invoices, contractors
                // and orders are returned as they were read. Until a save, each load gives a blank
                // id a different new Guid.
                if (postepowaniaCollection != null)
                {
                    foreach (Postepowanie postepowanie in postepowaniaCollection.Items)
                    {
                        if (postepowanie.UniqueID == Guid.Empty)
                            postepowanie.UniqueID = Guid.NewGuid();
                    }
                }

                #endregion Uzupelnienie UniqueID

                if (umowaCollection == null)
                    umowaCollection = new UmowaCollection();
            }
            catch (Exception e)
            {
                ExceptionDialog.ShowMe(e, null);
            }
        }

        /// <summary>
        /// Zapisywanie danych do plików
        /// </summary>
        public void SaveData(
            SettingsDTO settings,
            UmowaCollection umowaCollection,
            PostepowanieCollection postepowaniaCollection,
            FakturaCollection fakturaCollection,
            WykonawcaCollection wykonawcaCollection,
            ZamowienieCollection zamowieniaCollection
            )
        {
            try
            {
                // Without a working folder, files would be written relative to the current
                // directory, so saving stops here.
                if (string.IsNullOrEmpty(settings.WorkingDirectory))
                    throw new Exception("Nie może zapisać danych bez zdefiniowanego katalogu przechowywania danych programu");

                string umowaFileName = Path.Combine(settings.WorkingDirectory, umowyDataFileName);


                // Keeps the previous file as name.bak, overwritten on each save, so one earlier
                // version survives.
                string umowaFileNameBackup = string.Format(@"{0}.bak", umowaFileName);

                // The overwrite argument is true, so an existing .bak from the previous save is
                // replaced rather than making Copy throw.
                if (File.Exists(umowaFileName))
                    File.Copy(umowaFileName, umowaFileNameBackup, true);

                string path = Path.GetDirectoryName(umowaFileName);

                // Created after the backup copy. File.Exists is false for a missing folder, so no
                // copy is tried then.
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                // The XML is built in memory before the file is touched, so if Save throws, the
                // file on disk keeps its earlier contents.
                XmlSerializerGeneric<UmowaCollection> umowaCollectionXmlSerializer = new XmlSerializerGeneric<UmowaCollection>();
                string umowaCollectionXml = umowaCollectionXmlSerializer.Save(umowaCollection);

                // Each file is written in turn. A failure part way leaves the earlier files saved
                // and the later ones unchanged.
                File.WriteAllText(umowaFileName, umowaCollectionXml, Encoding.UTF8);

                // The same steps are repeated for each remaining collection: build the path, back
                // up the file, make sure the folder exists, serialize, then write. The order
                // matches LoadData.
                string postepowaniaFileName = Path.Combine(settings.WorkingDirectory, postepowaniaDataFileName);


                string postepowaniaFileNameBackup = string.Format(@"{0}.bak", postepowaniaFileName);

                if (File.Exists(postepowaniaFileName))
                    File.Copy(postepowaniaFileName, postepowaniaFileNameBackup, true);

                // Every file lives in the same folder, so after the first collection this
                // directory check always finds the folder and creates nothing.
                path = Path.GetDirectoryName(postepowaniaFileName);

                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                XmlSerializerGeneric<PostepowanieCollection> postepowaniaCollectionXmlSerializer = new XmlSerializerGeneric<PostepowanieCollection>();
                string postepowaniaCollectionXml = postepowaniaCollectionXmlSerializer.Save(postepowaniaCollection);


                File.WriteAllText(postepowaniaFileName, postepowaniaCollectionXml, Encoding.UTF8);

                string fakturaFileName = Path.Combine(settings.WorkingDirectory, fakturaDataFileName);


                string fakturaFileNameBackup = string.Format(@"{0}.bak", fakturaFileName);

                if (File.Exists(fakturaFileName))
                    File.Copy(fakturaFileName, fakturaFileNameBackup, true);

                path = Path.GetDirectoryName(fakturaFileName);

                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                XmlSerializerGeneric<FakturaCollection> fakturaCollectionXmlSerializer = new XmlSerializerGeneric<FakturaCollection>();
                string fakturaCollectionXml = fakturaCollectionXmlSerializer.Save(fakturaCollection);


                File.WriteAllText(fakturaFileName, fakturaCollectionXml, Encoding.UTF8);

                string wykonawcaFileName = Path.Combine(settings.WorkingDirectory, wykonawcaDataFileName);

                string wykonawcaFileNameBackup = string.Format(@"{0}.bak", wykonawcaFileName);

                if (File.Exists(wykonawcaFileName))
                    File.Copy(wykonawcaFileName, wykonawcaFileNameBackup, true);

                path = Path.GetDirectoryName(wykonawcaFileName);

                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                XmlSerializerGeneric<WykonawcaCollection> wykonawcaCollectionXmlSerializer = new XmlSerializerGeneric<WykonawcaCollection>();
                string wykonawcaCollectionXml = wykonawcaCollectionXmlSerializer.Save(wykonawcaCollection);

                File.WriteAllText(wykonawcaFileName, wykonawcaCollectionXml, Encoding.UTF8);

                string zamowieniaFileName = Path.Combine(settings.WorkingDirectory, zamowieniaDataFileName);

                string zamowieniaFileNameBackup = string.Format(@"{0}.bak", zamowieniaFileName);

                if (File.Exists(zamowieniaFileName))
                    File.Copy(zamowieniaFileName, zamowieniaFileNameBackup, true);

                path = Path.GetDirectoryName(zamowieniaFileName);

                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                XmlSerializerGeneric<ZamowienieCollection> zamowieniaCollectionXmlSerializer = new XmlSerializerGeneric<ZamowienieCollection>();
                string zamowieniaCollectionXml = zamowieniaCollectionXmlSerializer.Save(zamowieniaCollection);

                File.WriteAllText(zamowieniaFileName, zamowieniaCollectionXml, Encoding.UTF8);

            }
            catch (Exception e)
            {
                // The error is only shown. The caller cannot tell how many of the five files were
                // written, though every file overwritten in this call has its earlier version in
                // its .bak file.
                ExceptionDialog.ShowMe(e, null);
            }
        }
        #endregion

    }
}
