/*
 * Tests the contact dialog, the new-email dialog and the add-URL dialog by clicking through them
 * from FormMain. Each test starts after Ui.Reset, with one account in Lists.account and a running
 * main form, which Dispose passes to Ui.Dispose. The tests check three things: saved contacts
 * appear as recipients, empty or repeated names are refused and Cancel leaves Lists.contact as it
 * was, and malformed email and URL input is refused with a message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dorlenia.Controls;
using Dorlenia.Options;
using Xunit;

namespace Dorlenia.Tests
{
    /// <summary>
    /// 联系人管理及地址检查
    /// </summary>
    public class ContactTests : IDisposable
    {
        readonly FormMain main;

        public ContactTests()
        {
            Ui.Reset();
            Lists.account.Add(new AccountInfo("home", "me@localhost", "localhost", 25));
            main = Ui.StartMain();
        }

        public void Dispose()
        {
            Ui.Dispose(main);
        }

        static ContactItem newContact(Form contacts, string name, params string[] emails)
        {
            Ui.Click(contacts, "toolStripButtonNewContact");
            FlowLayoutPanel panel = Ui.Get<FlowLayoutPanel>(contacts, "flowLayoutPanelContacts");
            // The new item is the last control in the panel, because
            // toolStripButtonNewContact_Click appends it with Controls.Add.
            ContactItem item = (ContactItem)panel.Controls[panel.Controls.Count - 1];
            Ui.Get<TextBox>(item, "textBoxName").Text = name;
            foreach (string email in emails)
            {
                // Each address is entered through a dialog opened from the item, using
                // textBoxEmail and buttonDone, the control names of FormNewEmail.
                Ui.Run(() => Ui.Click(item, "toolStripButtonAdd"), f =>
                {
                    Ui.Get<TextBox>(f, "textBoxEmail").Text = email;
                    Ui.Click(f, "buttonDone");
                });
            }
            return item;
        }

        [Fact]
        public void ContactsFillTheListAndTheRecipientBoxes()
        {
            Ui.Run(() => Ui.Click(main, "toolStripButtonContact"), f =>
            {
                newContact(f, "Ann", "ann@localhost", "ann@work");
                Ui.Click(f, "buttonDone");
            });
            object[] recipients = null;
            Ui.Run(() => Ui.Click(main, "toolStripButtonNew"), f =>
            {
                recipients = Ui.Get<ComboBox>(f, "comboBoxTo").Items.Cast<object>().ToArray();
                Ui.Click(f, "buttonCancel");
            });

            Assert.Equal("Ann", ((ContactInfo)Lists.contact.Cast<object>().Single()).name);
            // Each of Ann's addresses appears as address<name>, in the order they were added.
            Assert.Equal(new object[] { "ann@localhost<Ann>", "ann@work<Ann>" }, recipients);
        }

        [Fact]
        public void EmptyOrRepeatedNamesAreRefusedAndCancelKeepsTheContacts()
        {
            ContactInfo bob = new ContactInfo();
            bob.name = "Bob";
            bob.emails.Add("bob@localhost");
            Lists.contact.Add(bob);
            Ui.Run(() => Ui.Click(main, "toolStripMenuItemContact"), f =>
            {
                FlowLayoutPanel panel = Ui.Get<FlowLayoutPanel>(f, "flowLayoutPanelContacts");
                // Bob's copy is renamed Ann, and then a second Ann is added, so the first Done
                // fails on the repeated name.
                Ui.Get<TextBox>(panel.Controls[0], "textBoxName").Text = "Ann";
                newContact(f, "Ann", "ann@work");
                Ui.Run(() => Ui.Click(f, "buttonDone"));
                // Disposing the second item removes it from the panel. The next Done can then fail
                // only because the nameless item is not Finished, since Ann and an empty name do
                // not repeat.
                panel.Controls[1].Dispose();
                newContact(f, "", "bob@localhost");
                Ui.Run(() => Ui.Click(f, "buttonDone"));
                // Cancel discards both edits: Lists.contact still holds the same bob object with
                // its old name, because the dialog only ever edited a copy.
                Ui.Click(f, "buttonCancel");
            });

            Assert.Equal(new[] { "联系人设置有错误，请检查。", "联系人设置有错误，请检查。" }, Ui.Messages);
            Assert.Same(bob, Lists.contact.Cast<object>().Single());
            Assert.Equal("Bob", bob.name);
        }

        [Fact]
        public void BadEmailAndBadUrlAreRefused()
        {
            // Both start true, so the asserts prove that Finished was read as false rather than
            // left unset.
            bool email = true, url = true;
            Ui.Run(() => new Dialogs.FormNewEmail().ShowDialog(), f =>
            {
                Ui.Get<TextBox>(f, "textBoxEmail").Text = "not-an-email";
                Ui.Run(() => Ui.Click(f, "buttonDone"));
                email = ((Dialogs.FormNewEmail)f).Finished;
                Ui.Click(f, "buttonCancel");
            });
            Ui.Run(() => new Dialogs.FormAddURL().ShowDialog(), f =>
            {
                Ui.Get<TextBox>(f, "textBoxURL").Text = "not a url";
                Ui.Run(() => Ui.Click(f, "buttonDone"));
                url = ((Dialogs.FormAddURL)f).Finished;
                Ui.Click(f, "buttonCancel");
            });

            Assert.False(email);
            Assert.False(url);
            // The order of the messages follows the two dialogs: the email check first, then the
            // URL check.
            Assert.Equal(new[] { "请输入正确的电子邮件地址。", "请输入正确的URL地址。" }, Ui.Messages);
        }
    }
}
