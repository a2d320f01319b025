using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Stubs;
using Xunit;
using static FanucUpdateIOComments.Tests.Form1Tests;

namespace FanucUpdateIOComments.Tests
{
    // The jobs through Form1's handlers, against the controller stand-in on 127.0.0.1
    public class JobTests : IDisposable
    {
        /// <summary>
        /// The field is not readonly because CheckEnablesGroupsOnlyWhenControllerAnswers swaps in a
        /// new listener after stopping this one, and Dispose then stops the new one.
        /// </summary>
        private RobotController controller = new RobotController();
        private readonly Form1 form;
        private readonly Timer messageBoxCloser = new Timer { Interval = 50 };

        public JobTests()
        {
            form = Shown("en-US");
            controller.Start();
            Field<TextBox>(form, "textBox_ip").Text = "127.0.0.1";
            // Form1 shows a MessageBox on most paths: close each as it opens
            messageBoxCloser.Tick += (s, e) =>
            {
                // ToList copies the forms first, because closing a form removes it from OpenForms
                // while the list is being walked.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    box.Close();
                }
            };
            messageBoxCloser.Start();
        }

        public void Dispose()
        {
            messageBoxCloser.Dispose();
            form.Dispose();
            controller.Stop();
        }

        private static byte[] Kept()
        {
            // The listener answers this path with every kept comment, so DI[1] holding Start gives
            // the line DI[1] Start.
            return new WebClient().DownloadData("http://127.0.0.1//md/装备信息.ls");
        }

        private static void Send(string request)
        {
            // Writes straight to the listener, skipping Form1: ioc with range keeps the comment
            // for that index, ioc alone removes it, and the listener ignores sawswitch.
            new WebClient().DownloadData("http://127.0.0.1/MD/" + request + "&sawswitch=1");
        }

        private void Click(string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        private bool GroupsEnabled()
        {
            return Field<GroupBox>(form, "groupBox_update").Enabled && Field<GroupBox>(form, "groupBox_action").Enabled;
        }

        private bool Write(string lines, string type)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, lines);
            bool ret = (bool)Call(form, "updateComments", file, type);
            File.Delete(file);
            return ret;
        }

        [Fact]
        public void WritingSendsEveryLineOfTheFile()
        {
            Assert.True(Write("1,Start Btn\n2,Stop\n", "DI"));
            // Each index,comment line becomes TYPE[index] comment, so 1,Start Btn gives DI[1]
            // Start Btn, with the text after the comma kept whole, space included.
            Assert.Equal("DI[1] Start Btn\nDI[2] Stop\n", Encoding.ASCII.GetString(Kept()));
        }

        [Fact]
        public void LineWithoutCommaRefusesTheWholeFile()
        {
            Assert.False(Write("1,Start\n2 Stop\n", "DI"));
            Assert.Empty(Kept());
        }

        [Fact]
        public void CommentLanguagePicksTheCodePage()
        {
            // Both rounds write DI[1], so each overwrites the last, and Kept holds one line whose
            // bytes show the code page used.
            foreach (var (radio, codePage) in new[] { ("radioButton_jp", "Shift_JIS"), ("radioButton_cn", "gb2312") })
            {
                Field<RadioButton>(form, radio).PerformClick();
                Assert.True(Write("1,入力\n", "DI"));
                byte[] expected = Encoding.ASCII.GetBytes("DI[1] ").Concat(Encoding.GetEncoding(codePage).GetBytes("入力\n")).ToArray();
                Assert.Equal(expected, Kept());
            }
        }

        [Fact]
        public void CheckEnablesGroupsOnlyWhenControllerAnswers()
        {
            // None of these is a four-part dotted address, and each must leave both groups
            // disabled.
            foreach (string ip in new[] { "", "127", "1.2.3.4.5" })
            {
                Field<TextBox>(form, "textBox_ip").Text = ip;
                Click("button_check_Click");
                Assert.False(GroupsEnabled());
            }

            Field<TextBox>(form, "textBox_ip").Text = "127.0.0.1";
            controller.Stop();
            Click("button_check_Click");
            Assert.False(GroupsEnabled());

            // A closed HttpListener cannot start again, hence the new instance.
            controller = new RobotController();
            controller.Start();
            Click("button_check_Click");
            Assert.True(GroupsEnabled());
        }

        [Fact]
        public void BackupWritesKeptCommentsBesideProgram()
        {
            Send("ioDI.htm?ioc=Start&range=1");
            string dir = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
            // Deleting earlier backups lets Single pick out the one file this click writes.
            foreach (string old in Directory.GetFiles(dir, "装备信息_*.ls"))
            {
                File.Delete(old);
            }

            Click("button_backup_Click");

            string backup = Directory.GetFiles(dir, "装备信息_*.ls").Single();
            Assert.Equal("DI[1] Start\n", File.ReadAllText(backup));
            Assert.Equal("已备份！", Field<Label>(form, "label_status").Text);
            File.Delete(backup);
        }

        [Fact]
        public void ClearDropsDiAndDoOnlyAfterBackup()
        {
            Send("ioDI.htm?ioc=Start&range=1");
            Send("ioDO.htm?ioc=Lamp&range=1024");
            Send("ioGI.htm?ioc=Code&range=3");
            // Kept sorts keys ordinally, so this text reads DI[1] Start, DO[1024] Lamp, then GI[3]
            // Code, each on its own line.
            string all = Encoding.ASCII.GetString(Kept());

            // Clearing without a prior backup must change nothing.
            Click("button_empty_Click");
            Assert.Equal(all, Encoding.ASCII.GetString(Kept()));

            // a backup of another robot does not unlock this one
            var other = new RobotController();
            other.Start("127.0.0.2");
            Field<TextBox>(form, "textBox_ip").Text = "127.0.0.2";
            Click("button_backup_Click");
            other.Stop();
            // The status shows the backup succeeded, so the unchanged comments below come from the
            // address check and not from a failed backup.
            Assert.Equal("已备份！", Field<Label>(form, "label_status").Text);
            Field<TextBox>(form, "textBox_ip").Text = "127.0.0.1";
            Click("button_empty_Click");
            Assert.Equal(all, Encoding.ASCII.GetString(Kept()));

            Click("button_backup_Click");
            Click("button_empty_Click");
            Assert.Equal("GI[3] Code\n", Encoding.ASCII.GetString(Kept()));
            Assert.Equal("清空完成！", Field<Label>(form, "label_status").Text);
        }
    }
}
