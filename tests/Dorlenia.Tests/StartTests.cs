/*
 * Checks what the main form loads at start from data files written beforehand into the program
 * folder. The constructor runs before each test and empties the lists, settings and data folders,
 * so each test begins with no saved data. save serializes one item with XmlSerializer into
 * folder/number.xml, and Ui.StartMain shows the main form while answering its dialogs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dorlenia.Dialogs;
using Dorlenia.Options;
using Dorlenia.Properties;
using Xunit;

namespace Dorlenia.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            Ui.Reset();
        }

        static void save<T>(string folder, T item, int number = 0)
        {
            Directory.CreateDirectory(Ui.Folder + folder);
            using (StreamWriter sw = new StreamWriter(Ui.Folder + folder + Path.DirectorySeparatorChar + number + ".xml"))
            {
                new XmlSerializer(typeof(T)).Serialize(sw, item);
            }
        }

        [Fact]
        public void SavedFilesOfEachKindAreLoadedAtStart()
        {
            // 十二个帐户按文件名的序号载入，保存的当前帐户仍指向同一个帐户
            for (int i = 0; i < 12; i++) save("Account", new AccountInfo("home" + i, "me@localhost", "localhost", 2526), i);
            // Twelve files include 10.xml and 11.xml, which a plain text sort would put before
            // 2.xml. Index 10 is two digits, so the combo box check below confirms the current
            // account still names home10 after loading.
            Settings.Default.CurrentAccount = 10;
            ContactInfo contact = new ContactInfo();
            contact.name = "Ann";
            contact.emails.Add("ann@localhost");
            save("Contact", contact);
            save("Finished", new MailInfo("a@localhost", "sent", "/tmp/a.txt", "d"));
            save("Deleted", new MailInfo("b@localhost", "gone", "http://localhost/b.txt", "d"));
            save("Queue", new MailItemInfo("c@localhost", "queued", "/tmp/c.txt", "d", MailStatus.Stop));

            FormMain main = Ui.StartMain();

            Assert.Equal(Enumerable.Range(0, 12).Select(i => "home" + i), Lists.account.Cast<AccountInfo>().Select(a => a.name));
            Assert.Equal("Ann", ((ContactInfo)Lists.contact[0]).name);
            Assert.Equal("sent", ((MailInfo)Lists.finished[0]).folderName);
            Assert.Equal("gone", ((MailInfo)Lists.deleted[0]).folderName);
            FlowLayoutPanel queue = Ui.Get<FlowLayoutPanel>(main, "flowLayoutPanelQueue");
            Assert.Equal("/tmp/c.txt", ((Controls.MailItem)queue.Controls[0]).Path);
            Assert.Equal("me@localhost<home10>", Ui.Get<ComboBox>(main, "comboBoxAccount").Text);
            Assert.Empty(Ui.Messages);
            Ui.Dispose(main);
        }

        [Fact]
        public void FirstStartWelcomesAndOpensThePreferences()
        {
            bool preferences = false;
            // Ui.Ok answers the first dialog, and the second is checked for being the preferences
            // form and then cancelled.
            FormMain main = Ui.StartMain(Ui.Ok, f => { preferences = f is FormPreferences; Ui.Click(f, "buttonCancel"); });

            Assert.Contains("欢迎使用", Ui.Messages[0]);
            Assert.True(preferences);
            Assert.True(main.Enabled);
            Assert.True(Directory.Exists(Ui.Folder + Settings.Default.QueueFolder));
            Ui.Dispose(main);
        }

        [Fact]
        public void AFolderThatCannotBeMadeIsReportedAndTheOthersAreLoaded()
        {
            save("Account", new AccountInfo("home", "me@localhost", "localhost", 2526));
            // A plain file named Queue stands where the queue folder goes, so creating that folder
            // fails.
            File.WriteAllText(Ui.Folder + "Queue", "x");
            try
            {
                FormMain main = Ui.StartMain();

                // Single also proves the failure produced exactly one message box.
                Assert.StartsWith("载入数据时发生错误。", Ui.Messages.Single());
                Assert.Equal("home", ((AccountInfo)Lists.account[0]).name);
                Ui.Dispose(main);
            }
            finally
            {
                // Reset deletes only directories, so this file must be removed here or it would
                // break later tests.
                File.Delete(Ui.Folder + "Queue");
            }
        }
    }
}
