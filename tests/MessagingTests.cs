/*
 * Sends text messages and mail end to end and checks what arrives. SMS goes through
 * MMessageInfo.SendMessage and is checked against its SMSDetail row and the gateway's sms.log.
 * Mail goes through the FrmMail window: Drive answers its dialogs from a timer and collects the
 * texts of any message boxes. Each test instance draws a random six-digit tag and puts it into
 * order numbers, contact names and outbox names, so Dispose deletes only the rows that instance
 * created. Delivered mail is read back as files in the mail/new folder under MessageDir.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Platform.App.Mail;
using Platform.DYMessage;
using Platform.Mail;
using Platform.Users;
using Xunit;
using static Enterprise.Tests.TestDb;

namespace Enterprise.Tests
{
    /// <summary>
    /// SMS (016 through the TopSdk stand-in to the gateway stand-in) and mail (006's window with 021's address book and
    /// outboxes, to the local SMTP server); both servers are started by scripts/message-servers.
    /// </summary>
    public class MessagingTests : IDisposable
    {
        static MessagingTests()
        {
            TestDb.UseProgramConfig();
        }

        /// <summary>
        /// Root folder the message servers write into: sms.log for the gateway and mail/new for
        /// delivered mail. A fixed temp folder is used when MESSAGE_DIR is unset.
        /// </summary>
        private static readonly string MessageDir = Environment.GetEnvironmentVariable("MESSAGE_DIR") ?? "/tmp/enterprise-messages";

        /// <summary>
        /// Six digits from 100000 to 999999, because Next excludes its upper bound. This lets the
        /// LIKE patterns in Dispose match only this instance's rows; two instances that draw the
        /// same tag would share rows.
        /// </summary>
        private readonly string tag = new Random().Next(100000, 999999).ToString();

        /// <summary>
        /// xUnit builds a new instance for each test, so every test runs with admin as current
        /// user; the attachment in the mail test takes its user from User.CurrentUser.ID.
        /// </summary>
        public MessagingTests()
        {
            User.GetUser("admin").SetToCurrentUser();
        }

        public void Dispose()
        {
            // The tag sits inside the JSON parameters, so SMSParam is matched anywhere. Contact
            // and outbox names end with the tag, hence the suffix-only patterns below.
            Sql("DELETE FROM SMSDetail WHERE SMSParam LIKE @t", new SqlParameter("@t", "%" + tag + "%"));
            Sql("DELETE FROM TMLinkman WHERE TORVODEXUserLinkmanName LIKE @t", new SqlParameter("@t", "%" + tag));
            Sql("DELETE FROM TMOutBox WHERE OutBoxName LIKE @t", new SqlParameter("@t", "%" + tag));
        }

        /// <summary>
        /// Shows a modal window with show and answers each window that opens, in turn, with the next of answers (run from
        /// the window's own message loop, so an answer may open further dialogs); message boxes are closed and their texts
        /// returned.
        /// </summary>
        private static List<string> Drive(Func<DialogResult> show, params Action<Form>[] answers)
        {
            // Forms that are already open are recorded first, so the tick handler reacts only to
            // windows opened during show.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var said = new List<string>();
            int next = 0;
            // A WinForms timer ticks on this thread, dispatched by whatever message loop is
            // running, including the modal loop inside show. Each tick handles at most one new
            // window.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // The last visible unseen form is the newest one. If two open between ticks,
                    // the other one is picked up on a later tick.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !seen.Contains(f));
                    if (top == null) return;
                    seen.Add(top);
                    // Message boxes are recognised by runtime type name and their text is read
                    // from a private field. They are then closed so the code that showed them
                    // continues; they do not use up an answer.
                    if (top.GetType().Name == "MessageBoxForm")
                    {
                        said.Add((string)top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top));
                        top.Close();
                    }
                    else if (next < answers.Length)
                    {
                        // Answers are used in the order windows appear: the first goes to the main
                        // window, the second to the first dialog it opens, and so on. Windows
                        // beyond the answers are left for the test to close.
                        Action<Form> answer = answers[next++];
                        // BeginInvoke queues the answer instead of running it inside the tick. An
                        // answer that opens a modal dialog can then block in that dialog's loop
                        // while the timer keeps ticking and answers the dialog.
                        top.BeginInvoke((Action)(() => answer(top)));
                    }
                };
                timer.Start();
                // Returns only when the modal window closes, so one of the answers must close it
                // or the test hangs.
                show();
            }
            return said;
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Single throws when the name is missing or occurs more than once anywhere under root,
            // so a renamed control fails the test at once.
            return (T)root.Controls.Find(name, true).Single();
        }

        private static void Click(Form form, string strip, string item)
        {
            Find<ToolStrip>(form, strip).Items[item].PerformClick();
        }

        private static string[] MailsTo(string address)
        {
            // Reads every delivered file; matching the To header against the per-test address
            // picks out this test's mail among older deliveries.
            return Directory.GetFiles(Path.Combine(MessageDir, "mail", "new")).Select(File.ReadAllText).Where(m => m.Contains("To: " + address)).ToArray();
        }

        [Fact]
        public void QuotationSmsGoesThroughTheGatewayAndIsLogged()
        {
            // The tag in FormNo is how both the SMSDetail row and the gateway's log line are found
            // afterwards.
            MMessageInfo msg = new MMessageInfo { SMSModel = MTemplateCollection.SMSTemplate1, SMSNum = "13800138000", FormNo = "BJ" + tag, Email = "buyer@example.com" };
            Assert.True(MMessageInfo.SendMessage(msg, "示例省示例市计量检测中心"));

            object[] row = Row("SELECT SMSState, SMSFeeSign, SMSTemplate, SMSNum, SMSErrorCode, SMSDemo FROM SMSDetail WHERE SMSParam LIKE @t", new SqlParameter("@t", "%" + tag + "%"));
            // The first five columns are state, fee sign, template code, number and an empty error
            // code. SMSDemo, checked next, keeps the gateway's raw reply.
            Assert.Equal(new object[] { "成功", "报价通知", "SMS_12935439", "13800138000", "" }, row.Take(5));
            Assert.Contains("<success>true</success>", (string)row[5]);
            string sent = File.ReadAllLines(Path.Combine(MessageDir, "sms.log")).Last(l => l.Contains("BJ" + tag));
            // The gateway receives sms_param as a JSON string that itself holds escaped JSON,
            // keyed price_formno and email_address.
            Assert.Contains("\"sms_param\": \"{\\\"price_formno\\\":\\\"BJ" + tag + "\\\",\\\"email_address\\\":\\\"buyer@example.com\\\"}\"", sent);
        }

        [Fact]
        public void SmsToABadNumberIsLoggedAsFailedWithTheGatewaysReason()
        {
            MMessageInfo msg = new MMessageInfo { SMSModel = MTemplateCollection.完检通知, SMSNum = "12345", FormNo = "WJ" + tag, Fee = 12.5m };
            // SendMessage still returns true for a rejected number; the failure shows only in the
            // logged state and error code.
            Assert.True(MMessageInfo.SendMessage(msg, "广东省惠州市质量计量监督检测所"));

            object[] row = Row("SELECT SMSState, SMSErrorCode, SMSTemplate, SMSParam FROM SMSDetail WHERE SMSParam LIKE @t", new SqlParameter("@t", "%" + tag + "%"));
            // Fee 12.5 is written with two decimals, as "12.50", and SMSErrorCode holds the
            // gateway's reason text.
            Assert.Equal(new object[] { "失败", "手机号码格式错误", "SMS_176928957", "{\"formno\":\"WJ" + tag + "\",\"fee\":\"12.50\"}" }, row);
        }

        [Fact]
        public void MailToAnAddressBookContactArrivesWithItsAttachment()
        {
            string address = "c" + tag + "@example.com", text = "quotation " + tag;
            string file = Path.Combine(Path.GetTempPath(), "报价单" + tag + ".txt");
            File.WriteAllText(file, text);
            string recipients = null;
            List<string> said;
            using (FrmMail mail = new FrmMail())
            {
                mail.Title = "报价单：" + tag;
                mail.Content = "您好";
                mail.ListAttachment = new List<CMAttachment> { new CMAttachment { AttachmentName = "报价单" + tag, FileName = file, TORVODEXUserName = User.CurrentUser.ID } };
                // Answers in order: the mail window, then the address book opened by
                // btnSelectReceiver, then the contact dialog opened by the book's add button.
                said = Drive(mail.ShowDialog,
                    form =>
                    {
                        Find<Button>(form, "btnSelectReceiver").PerformClick();
                        // This runs after the address book has closed, because PerformClick on
                        // btnSelectReceiver returns only when that modal dialog ends.
                        recipients = Find<TextBox>(form, "txbLinkman").Text;
                        Find<Button>(form, "btnSend").PerformClick();
                    },
                    // the address book: a new contact through its dialog, then tick it and close
                    list =>
                    {
                        Click(list, "tsbg", "tsbAdd");
                        DataGridView grid = Find<DataGridView>(list, "dgv");
                        // The new contact is found through its bound CMLinkman's email and ticked.
                        // Closing the list hands the ticked contacts back to the mail window.
                        grid.Rows.Cast<DataGridViewRow>().Select(r => (CMLinkman)r.DataBoundItem).Single(m => m.Email == address).IsSelected = true;
                        list.Close();
                    },
                    edit =>
                    {
                        Find<TextBox>(edit, "txbTORVODEXUserLinkmanName").Text = "王工" + tag;
                        Find<TextBox>(edit, "txbEmail").Text = address;
                        Find<Button>(edit, "btnOK").PerformClick();
                    });
            }
            // Recipients are written as name:address; with a trailing semicolon.
            Assert.Equal("王工" + tag + ":" + address + ";", recipients);
            Assert.Equal(new[] { "发送邮件到" + address + "成功。\r\n" }, said);
            string arrived = MailsTo(address).Single();
            Assert.Contains("<lab@example.com>", arrived);
            // The attachment's file name is not ASCII, so it is sent as a UTF-8 base64 encoded
            // word; the file body is base64 as well.
            Assert.Contains("filename=\"=?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(Path.GetFileName(file))) + "?=\"", arrived);
            Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes(text)), arrived);
        }

        [Fact]
        public void MailWithoutOrWithABadAddressIsRefused()
        {
            List<string> said;
            using (FrmMail mail = new FrmMail())
            {
                mail.Title = "报价单";
                said = Drive(mail.ShowDialog, form =>
                {
                    // The first send has no recipient and gives the first message. The second uses
                    // an address without @ and gives a two-line message that names the bad
                    // address.
                    Find<Button>(form, "btnSend").PerformClick();
                    Find<TextBox>(form, "txbLinkman").Text = "王工:wang" + tag + ";";
                    Find<Button>(form, "btnSend").PerformClick();
                    form.Close();
                });
            }
            Assert.Equal(2, said.Count);
            Assert.StartsWith("请先选择收件人", said[0]);
            Assert.Equal("请核对收件人的电子邮箱是否正确。\r\n请核对联系人中的电子邮箱是否正确。\r\nwang" + tag, said[1]);
        }

        [Fact]
        public void OutboxAddedInTheListIsOfferedBySendMail()
        {
            int boxes = 0;
            using (FrmMail mail = new FrmMail())
            {
                Drive(mail.ShowDialog,
                    form =>
                    {
                        // btnsetting opens the outbox list as a modal dialog; the combo is read
                        // after that closes, so it already includes the box added there.
                        Find<Button>(form, "btnsetting").PerformClick();
                        boxes = Find<ComboBox>(form, "cmbOutBox").Items.Count;
                        form.Close();
                    },
                    list =>
                    {
                        Click(list, "tsbg", "tsbNew");
                        Find<TextBox>(list, "txbOutBoxName").Text = "备用" + tag;
                        Find<TextBox>(list, "txbEmail").Text = "b" + tag + "@example.com";
                        Find<TextBox>(list, "txbSMTP").Text = "127.0.0.1";
                        // List order 2 puts the new box after the existing one, so it comes last
                        // from GetListOutBoxByUserName.
                        Find<TextBox>(list, "txbListOrder").Text = "2";
                        Click(list, "tsbg", "tsbSave");
                        list.Close();
                    });
            }
            // Two boxes: the one admin already has plus the one added in the list.
            Assert.Equal(2, boxes);
            Assert.Equal("b" + tag + "@example.com", CMOutBox.GetListOutBoxByUserName("admin").Last().Email);
        }
    }
}
