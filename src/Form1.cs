/*
 * A Windows Forms tool that writes comments for robot I/O and register entries through the
 * controller's HTTP pages. The user enters an IP and presses check, which pings the robot and then
 * requests a status page. The action and update group boxes are enabled only when that succeeds.
 * Each update button picks a comma-separated text file and passes it, with a type code, to
 * updateComments, which validates every line and then sends one GET per line with the comment
 * re-encoded in the charset picked by the language radio buttons. Backup downloads a file from the
 * controller and records the IP, and clearing DI and DO is refused unless that same IP was backed
 * up in this session.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Net.Configuration;
using System.Net.NetworkInformation;

namespace FanucUpdateIOComments
{

    /// <summary>
    /// A single form that holds all the state: the chosen encoding name, the last IP read from the
    /// text box, and the backup flag with its IP, which together gate the clear action.
    /// </summary>
    public class Form1 : Form
    {
        // Language of comments
        private string encoding;

        // Robot's IP address
        private string ip;

        // marks if current robot has been backuped
        private bool HasBackuped = false;

        // IP address of the robot that has been backuped
        private string backupedIp;

        private System.ComponentModel.IContainer components = null;
        private OpenFileDialog openFileDialog1;
        private Button button_updateDI;
        private Label label_about;
        private TextBox textBox_ip;
        private Label label_ip;
        private Button button_empty;
        private Button button_backup;
        private Button button_updateDO;
        private GroupBox groupBox_update;
        private GroupBox groupBox_action;
        private GroupBox groupBox_language;
        private RadioButton radioButton_cn;
        private RadioButton radioButton_jp;
        private RadioButton radioButton_en;
        private Button button_updateR;
        private Button button_updateGO;
        private Button button_updateGI;
        private Label label_status;
        private Button button_check;
        private Button button_updateF;
        private Button button_updatePR;

        // test if the ip address is accessible
        private bool testConnection(string ip)
        {
            Ping pingSender = new Ping();
            // 1 second time out
            PingReply reply;
            try
            {
                reply = pingSender.Send(ip, 1000);
            }
            catch (PingException)
            {
                // the address can't be resolved
                return false;
            }
            catch (System.Net.Sockets.SocketException)
            {
                // the same, as Mono reports it
                return false;
            }
            // Any status other than Success, such as TimedOut, counts as unreachable.
            if (reply.Status == IPStatus.Success)
            {
                return true;
            }
            return false;
        }

        // encode comments
        private string quoteComment(string comment)
        {
            // The name comes only from Form1_Load or changeEncoding, so it is always one of the
            // three names those methods assign.
            Encoding e = Encoding.GetEncoding(encoding);
            byte[] b = Encoding.UTF8.GetBytes(comment);
            // Converting into the target charset replaces characters it cannot represent with its
            // fallback character, so the text sent holds only what that charset can carry.
            byte[] conv = Encoding.Convert(Encoding.UTF8, e, b);
            string converted = e.GetString(conv);

            // UrlEncode writes spaces as '+' and a literal plus as %2B, so this replace touches
            // only spaces. For example, with UTF-8, "Main Door" becomes "Main%20Door".
            return HttpUtility.UrlEncode(converted, e).Replace("+", "%20");
        }

        // read IO name in the file, and update
        private bool updateComments(string filename, string type)
        {
            // Reads the box again, so an IP edited after the check button is the one used.
            ip = textBox_ip.Text.Trim();

            if (ip == string.Empty || !testConnection(ip))
            {
                MessageBox.Show(@"网络错误！确保机器人处于T1或者T2模式，并且IP地址正确");
                return false;
            }
            // Collects the raw lines. An empty file leaves this empty, and the method then returns
            // true without sending anything.
            var io = new List<string>();

            try
            {
                using (StreamReader sr = File.OpenText(filename))
                {
                    string s;
                    while (!sr.EndOfStream)
                    {
                        s = sr.ReadLine();
                        // A line is accepted only if it contains ','. The first line without one
                        // aborts the whole file before any request is sent.
                        if (s.Contains(@","))
                        {
                            io.Add(s);
                            continue;
                        }
                        else
                        {
                            MessageBox.Show(@"格式错误！");
                            return false;
                        }
                    }
                }
            }
            catch (IOException)
            {
                MessageBox.Show(@"读取文件失败！");
                return false;
            }

            foreach (string line in io)
            {
                var parts = line.Split(',');
                string url = string.Format("http://{0}/MD/io{3}.htm?ioc={1}&range={2}&sawswitch=1", ip, quoteComment(parts[1].Trim()), parts[0].Trim(), type);

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                Console.WriteLine(url);
                request.Method = "GET";
                // KeepAlive false makes each line use its own connection.
                request.KeepAlive = false;

                HttpWebResponse response;
                try
                {
                    // Lines are sent one at a time on the UI thread. A failure stops the loop, and
                    // the lines before it have already been written.
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException ex)
                {
                    MessageBox.Show(ex.Message + @"
请确保机器人处于T1或T2模式下，并且IP地址输入正确！");
                    return false;
                }

                // A non-OK status that did not throw is only logged to the console, and then the
                // whole call reports failure.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    Console.WriteLine(@"保存IO时出现错误！" + line);
                    response.Close();
                    return false;
                }

                response.Close();
            }
            return true;
        }

        // change language
        private void changeEncoding()
        {
            // Runs on every language radio click. If none is checked, UTF-8 is used.
            if (radioButton_jp.Checked)
            {
                encoding = @"Shift_JIS";
            }
            else if (radioButton_cn.Checked)
            {
                encoding = @"gb2312";
            }
            else
            {
                encoding = @"UTF-8";
            }
        }

        // other minor functions
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Runs before any request, so the relaxed header parsing covers every later
            // HttpWebRequest and WebClient call in the process.
            ToggleAllowUnsafeHeaderParsing(true);

            // The language is driven by Click rather than CheckedChanged, so setting Checked in
            // code below does not call changeEncoding. That is why encoding is assigned next to
            // each Checked.
            radioButton_cn.Click += new System.EventHandler(radioButton_lang_Click);
            radioButton_en.Click += new System.EventHandler(radioButton_lang_Click);
            radioButton_jp.Click += new System.EventHandler(radioButton_lang_Click);
            // The pattern matches any extension that starts with .gi.
            openFileDialog1.Filter = "TP files|*.gi*";
            textBox_ip.TabIndex = 0;

            // The default language follows the current culture's LCID, and any culture other than
            // these two gets English and UTF-8.
            if (System.Globalization.CultureInfo.CurrentCulture.LCID == 1041)
            {
                encoding = @"Shift_JIS";
                radioButton_jp.Checked = true;
            }
            else if (System.Globalization.CultureInfo.CurrentCulture.LCID == 2052)
            {
                encoding = @"gb2312";
                radioButton_cn.Checked = true;
            }
            else
            {
                encoding = @"UTF-8";
                radioButton_en.Checked = true;
            }

            // set title
            Text = @"明宇FANUC机器人IO注释写入器 V: " + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);

            ip = textBox_ip.Text = @"192.168.10.151";
        }

        private void radioButton_lang_Click(object sender, EventArgs e)
        {
            changeEncoding();
        }
        #region Buttons
        private void button_empty_Click(object sender, EventArgs e)
        {
            // empty DI and DO
            clearStatusLabel();
            ip = textBox_ip.Text.Trim();
            if (ip == string.Empty || !testConnection(ip))
            {
                MessageBox.Show(@"网络错误！确保机器人处于T1或者T2模式，并且IP地址正确");
                return;
            }

            // HasBackuped is set only by a successful backup, and unlocks clearing only for the
            // IP that was backed up.
            if (!HasBackuped || ip != backupedIp)
            {
                MessageBox.Show(@"请先备份！");
                return;
            }

            HttpWebRequest request;
            HttpWebResponse response;
            string url, model;
            int index;

            MessageBox.Show(string.Format("正在清空第 {0} 个({1})... ", 1024, 1024));
            // Two models times indices 1 to 1024 gives 2048 sequential GETs. Each sends the index
            // as ioc and has no range parameter.
            string[] models = new string[2] { "DI", "DO" };
            int count = 0;
            while (count < models.Length)
            {
                model = models[count];
                index = 1;
                while (index <= 1024)
                {
                    url = string.Format(@"http://{0}/MD/io{1}.htm?ioc={2}&sawswitch=1", ip, model, index.ToString());
                    request = (HttpWebRequest)WebRequest.Create(url);
                    request.Method = "GET";
                    request.KeepAlive = false;
                    try
                    {
                        // A WebException stops the sweep and leaves the status label blank.
                        // Indices already reached have been sent.
                        response = (HttpWebResponse)request.GetResponse();
                    }
                    catch (WebException ex)
                    {
                        MessageBox.Show(ex.Message + @"
请确保机器人处于T1或T2模式下，并且IP地址输入正确！");
                        return;
                    }

                    // A non-OK status is not treated as an error here. The response is closed and
                    // the loop simply moves on to the next index.
                    response.Close();
                    index++;
                }
                count++;
            }
            label_status.Text = @"清空完成！";
        }

        private void button_backup_Click(object sender, EventArgs e)
        {
            clearStatusLabel();
            ip = textBox_ip.Text.Trim();
            if (ip == string.Empty || !testConnection(ip))
            {
                MessageBox.Show(@"网络错误！确保机器人处于T1或者T2模式，并且IP地址正确");
                return;
            }

            Random random = new Random();
            // Next(101, 299) returns 101 to 298. The time in front keeps earlier backups from
            // being overwritten.
            int suffix = random.Next(101, 299);

            // The name is the local time as 14 digits, an underscore and the three-digit suffix.
            // It is saved with an .ls extension next to the executable.
            string filename = DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + suffix.ToString();
            string DirPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string truepath = Path.Combine(DirPath, @"装备信息_" + filename + @".ls");
            
            System.Net.WebClient MyWebClient = new System.Net.WebClient();

            try
            {
                // If the download throws, the handler reports the error and returns, leaving
                // HasBackuped and backupedIp as they were.
                MyWebClient.DownloadFile(@"http://" + ip + @"//md/装备信息.ls", truepath);
            }
            catch (System.Net.WebException e1)
            {
                MessageBox.Show(e1.Message + @"
请确保机器人处于T1或T2模式下，且IP地址输入正确！");
                return;
            }

            label_status.Text = @"已备份！";

            // The flag and IP are recorded only after the download has returned, which lets
            // button_empty_Click require a backup of the same IP.
            HasBackuped = true;
            backupedIp = ip;
            MessageBox.Show($@"设置已备份到 {truepath}。");
        }


        private void label_about_Click(object sender, EventArgs e)
        {
            // Each click opens a new non-modal Form2.
            new Form2().Show();
        }

        #endregion
        // Clear status label text
        private void clearStatusLabel()
        {
            label_status.Text = string.Empty;
        }

        // DI
        private void button_updateDI_Click(object sender, EventArgs e)
        {
            clearStatusLabel();
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The type code picks the page, so DI targets /MD/ioDI.htm. The other update handlers
            // differ only in the code and the label text.
            bool ret = updateComments(openFileDialog1.FileName, "DI");
            label_status.Text = @"DI写入" + (ret ? @"成功!": @"失败!");
        }
        
        // DO
        private void button_updateDO_Click(object sender, EventArgs e)
        {
            clearStatusLabel();
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            bool ret = updateComments(openFileDialog1.FileName, @"DO");
            label_status.Text = @"DO写入" + (ret ? @"成功!" : @"失败!");
        }

        /// <summary>
        /// Uses reflection to reach System.Net's internal settings object and set its private
        /// useUnsafeHeaderParsing field, the switch the httpWebRequest useUnsafeHeaderParsing
        /// config attribute controls. The type and field lookups are null-checked and skipped when
        /// missing. The setting applies to the whole process.
        /// </summary>
        private void ToggleAllowUnsafeHeaderParsing(bool enable)
        {
            //Get the assembly that contains the internal class
            Assembly aNetAssembly = Assembly.GetAssembly(typeof(System.Net.Configuration.SettingsSection));
            if (aNetAssembly != null)
            {
                //Use the assembly in order to get the internal type for the internal class
                Type aSettingsType = aNetAssembly.GetType("System.Net.Configuration.SettingsSectionInternal");
                if (aSettingsType != null)
                {
                    //Use the internal static property to get an instance of the internal settings class.
                    //If the static instance isn't created already the property will create it for us.
                    object anInstance = aSettingsType.InvokeMember("Section",
                      BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.NonPublic, null, null, new object[] { });

                    if (anInstance != null)
                    {
                        //Locate the private bool field that tells the framework if unsafe header parsing is allowed
                        FieldInfo aUseUnsafeHeaderParsing = aSettingsType.GetField("useUnsafeHeaderParsing", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (aUseUnsafeHeaderParsing != null)
                        {
                            aUseUnsafeHeaderParsing.SetValue(anInstance, enable);
                        }

                    }
                }
            }
        }

        // GI
        private void button_updateGI_Click(object sender, EventArgs e)
        {
            clearStatusLabel();
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            bool ret = updateComments(openFileDialog1.FileName, @"GI");
            label_status.Text = @"GI写入" + (ret ? @"成功!" : @"失败!");
        }
        
        // GO
        private void button_updateGO_Click(object sender, EventArgs e)
        {
            clearStatusLabel();
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            bool ret = updateComments(openFileDialog1.FileName, @"GO");
            label_status.Text = @"GO写入" + (ret ? @"成功!" : @"失败!");
        }
        #region PR updates
        // PR
        private void button_updateR_Click(object sender, EventArgs e)
        {
            clearStatusLabel();
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            bool ret = updateComments(openFileDialog1.FileName, @"R");
            label_status.Text = @"PR写入" + (ret ? @"成功!" : @"失败!");
        }

        // Position PR
        private void button_updatePR_Click(object sender, EventArgs e)
        {
            clearStatusLabel();
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            bool ret = updateComments(openFileDialog1.FileName, @"PR");
            label_status.Text = @"Position位置写入" + (ret ? @"成功!" : @"失败!");
        }
        
        // Flag
        private void button_updateF_Click(object sender, EventArgs e)
        {
            clearStatusLabel();
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            bool ret = updateComments(openFileDialog1.FileName, @"F");
            label_status.Text = @"Flag写入" + (ret ? @"成功!" : @"失败!");
        }
        #endregion


        #region BOILERPLATES
        /// <summary>
        /// Removes the three handlers added in Form1_Load. A new delegate for the same method and
        /// target compares equal, so -= finds them.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            radioButton_en.Click -= new System.EventHandler(radioButton_lang_Click);
            radioButton_cn.Click -= new System.EventHandler(radioButton_lang_Click);
            radioButton_jp.Click -= new System.EventHandler(radioButton_lang_Click);
        }

       
        
        private void button_check_Click(object sender, EventArgs e)
        {
            ip = textBox_ip.Text.Trim();
            // Only a non-empty text containing a dot passes. The ping below then tests whether the
            // robot can be reached.
            if (ip == string.Empty || !ip.Contains("."))
            {
                MessageBox.Show(@"请输入正确的IP地址！");
                return;
            }

            bool ret = testConnection(ip);
            string m = @"机器人状态：" + (ret ? "在线" : @"失败!");
            if (!ret)
            {
                MessageBox.Show(m);
                return;
            }

            string url;

            WebRequest request;
            HttpWebResponse response;
            try
            {
                url = @"http://" + ip + @"/KAREL/MD_HTTP$HTTPD_GET_STAT";
                request = WebRequest.Create(url);
                // This 2000 ms timeout comes on top of the 1000 ms ping timeout.
                request.Timeout = 2000;
                response = (HttpWebResponse) request.GetResponse();
            }
            catch (WebException ex)
            {
                // Matches on the localized exception text, so the first two branches only fire
                // under a Chinese-language framework. Errors that match no branch show their own
                // message.
                if (ex.Message.Contains("未能解析"))
                {
                    MessageBox.Show(m + @"机器人离线，请确保IP地址正确，机器人与电脑处于同一网络中。");
                } else if (ex.Message.Contains("远程"))
                {
                    // Shown when the localized message mentions the remote server, which covers
                    // HTTP error statuses from the robot.
                    MessageBox.Show(m + @"机器人离线或MD:/HTTP/目录下文件版本与实际文件不符。");
                } else if (ex.Status == WebExceptionStatus.ConnectFailure)
                {
                    MessageBox.Show(m + @" (网络链接不通或IP地址错误)");
                } else
                {
                    MessageBox.Show(m + @" " + ex.Message);
                }
                return;
            }


            // continue set up
            MessageBox.Show(m + @"（HTTP组件版本匹配）");
            // This is the only path that enables the action and update groups, which start
            // disabled in InitializeComponent.
            groupBox_action.Enabled = groupBox_update.Enabled = true;
            response.Close();
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. groupBox_update and groupBox_action both start with Enabled set to
        /// false, and the language radio buttons get no Click handler here because Form1_Load adds
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.button_updateDI = new System.Windows.Forms.Button();
            this.label_about = new System.Windows.Forms.Label();
            this.textBox_ip = new System.Windows.Forms.TextBox();
            this.label_ip = new System.Windows.Forms.Label();
            this.button_empty = new System.Windows.Forms.Button();
            this.button_backup = new System.Windows.Forms.Button();
            this.button_updateDO = new System.Windows.Forms.Button();
            this.groupBox_update = new System.Windows.Forms.GroupBox();
            this.button_updateR = new System.Windows.Forms.Button();
            this.button_updateGO = new System.Windows.Forms.Button();
            this.button_updateGI = new System.Windows.Forms.Button();
            this.groupBox_action = new System.Windows.Forms.GroupBox();
            this.groupBox_language = new System.Windows.Forms.GroupBox();
            this.radioButton_cn = new System.Windows.Forms.RadioButton();
            this.radioButton_jp = new System.Windows.Forms.RadioButton();
            this.radioButton_en = new System.Windows.Forms.RadioButton();
            this.label_status = new System.Windows.Forms.Label();
            this.button_check = new System.Windows.Forms.Button();
            this.button_updatePR = new System.Windows.Forms.Button();
            this.button_updateF = new System.Windows.Forms.Button();
            this.groupBox_update.SuspendLayout();
            this.groupBox_action.SuspendLayout();
            this.groupBox_language.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_updateDI
            // 
            this.button_updateDI.Location = new System.Drawing.Point(28, 22);
            this.button_updateDI.Name = "button_updateDI";
            this.button_updateDI.Size = new System.Drawing.Size(62, 24);
            this.button_updateDI.TabIndex = 2;
            this.button_updateDI.Text = "DI";
            this.button_updateDI.UseVisualStyleBackColor = true;
            this.button_updateDI.Click += new System.EventHandler(this.button_updateDI_Click);
            // 
            // label_about
            // 
            this.label_about.AutoSize = true;
            this.label_about.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_about.Location = new System.Drawing.Point(358, 333);
            this.label_about.Name = "label_about";
            this.label_about.Size = new System.Drawing.Size(35, 12);
            this.label_about.TabIndex = 3;
            this.label_about.Text = "关于";
            this.label_about.Click += new System.EventHandler(this.label_about_Click);
            // 
            // textBox_ip
            // 
            this.textBox_ip.Location = new System.Drawing.Point(112, 30);
            this.textBox_ip.Name = "textBox_ip";
            this.textBox_ip.Size = new System.Drawing.Size(115, 21);
            this.textBox_ip.TabIndex = 4;
            // 
            // label_ip
            // 
            this.label_ip.AutoSize = true;
            this.label_ip.Location = new System.Drawing.Point(17, 32);
            this.label_ip.Name = "label_ip";
            this.label_ip.Size = new System.Drawing.Size(95, 12);
            this.label_ip.TabIndex = 5;
            this.label_ip.Text = "机器人IP地址：";
            // 
            // button_empty
            // 
            this.button_empty.Location = new System.Drawing.Point(37, 65);
            this.button_empty.Name = "button_empty";
            this.button_empty.Size = new System.Drawing.Size(62, 24);
            this.button_empty.TabIndex = 6;
            this.button_empty.Text = "清空";
            this.button_empty.UseVisualStyleBackColor = true;
            this.button_empty.Click += new System.EventHandler(this.button_empty_Click);
            // 
            // button_backup
            // 
            this.button_backup.Location = new System.Drawing.Point(37, 27);
            this.button_backup.Name = "button_backup";
            this.button_backup.Size = new System.Drawing.Size(62, 24);
            this.button_backup.TabIndex = 7;
            this.button_backup.Text = "备份";
            this.button_backup.UseVisualStyleBackColor = true;
            this.button_backup.Click += new System.EventHandler(this.button_backup_Click);
            // 
            // button_updateDO
            // 
            this.button_updateDO.Location = new System.Drawing.Point(122, 22);
            this.button_updateDO.Name = "button_updateDO";
            this.button_updateDO.Size = new System.Drawing.Size(62, 24);
            this.button_updateDO.TabIndex = 8;
            this.button_updateDO.Text = "DO";
            this.button_updateDO.UseVisualStyleBackColor = true;
            this.button_updateDO.Click += new System.EventHandler(this.button_updateDO_Click);
            // 
            // groupBox_update
            // 
            this.groupBox_update.Controls.Add(this.button_updateF);
            this.groupBox_update.Controls.Add(this.button_updatePR);
            this.groupBox_update.Controls.Add(this.button_updateR);
            this.groupBox_update.Controls.Add(this.button_updateGO);
            this.groupBox_update.Controls.Add(this.button_updateGI);
            this.groupBox_update.Controls.Add(this.button_updateDO);
            this.groupBox_update.Controls.Add(this.button_updateDI);
            this.groupBox_update.Enabled = false;
            this.groupBox_update.Location = new System.Drawing.Point(180, 76);
            this.groupBox_update.Name = "groupBox_update";
            this.groupBox_update.Size = new System.Drawing.Size(213, 231);
            this.groupBox_update.TabIndex = 9;
            this.groupBox_update.TabStop = false;
            this.groupBox_update.Text = "写入注释";
            // 
            // button_updateR
            // 
            this.button_updateR.Location = new System.Drawing.Point(28, 106);
            this.button_updateR.Name = "button_updateR";
            this.button_updateR.Size = new System.Drawing.Size(62, 24);
            this.button_updateR.TabIndex = 11;
            this.button_updateR.Text = "R";
            this.button_updateR.UseVisualStyleBackColor = true;
            this.button_updateR.Click += new System.EventHandler(this.button_updateR_Click);
            // 
            // button_updateGO
            // 
            this.button_updateGO.Location = new System.Drawing.Point(122, 63);
            this.button_updateGO.Name = "button_updateGO";
            this.button_updateGO.Size = new System.Drawing.Size(62, 24);
            this.button_updateGO.TabIndex = 10;
            this.button_updateGO.Text = "GO";
            this.button_updateGO.UseVisualStyleBackColor = true;
            this.button_updateGO.Click += new System.EventHandler(this.button_updateGO_Click);
            // 
            // button_updateGI
            // 
            this.button_updateGI.Location = new System.Drawing.Point(28, 63);
            this.button_updateGI.Name = "button_updateGI";
            this.button_updateGI.Size = new System.Drawing.Size(62, 24);
            this.button_updateGI.TabIndex = 9;
            this.button_updateGI.Text = "GI";
            this.button_updateGI.UseVisualStyleBackColor = true;
            this.button_updateGI.Click += new System.EventHandler(this.button_updateGI_Click);
            // 
            // groupBox_action
            // 
            this.groupBox_action.Controls.Add(this.button_empty);
            this.groupBox_action.Controls.Add(this.button_backup);
            this.groupBox_action.Enabled = false;
            this.groupBox_action.Location = new System.Drawing.Point(19, 237);
            this.groupBox_action.Name = "groupBox_action";
            this.groupBox_action.Size = new System.Drawing.Size(147, 108);
            this.groupBox_action.TabIndex = 10;
            this.groupBox_action.TabStop = false;
            this.groupBox_action.Text = "操作";
            // 
            // groupBox_language
            // 
            this.groupBox_language.Controls.Add(this.radioButton_cn);
            this.groupBox_language.Controls.Add(this.radioButton_jp);
            this.groupBox_language.Controls.Add(this.radioButton_en);
            this.groupBox_language.Location = new System.Drawing.Point(19, 76);
            this.groupBox_language.Name = "groupBox_language";
            this.groupBox_language.Size = new System.Drawing.Size(147, 146);
            this.groupBox_language.TabIndex = 11;
            this.groupBox_language.TabStop = false;
            this.groupBox_language.Text = "语言";
            // 
            // radioButton_cn
            // 
            this.radioButton_cn.AutoSize = true;
            this.radioButton_cn.Location = new System.Drawing.Point(28, 96);
            this.radioButton_cn.Name = "radioButton_cn";
            this.radioButton_cn.Size = new System.Drawing.Size(65, 16);
            this.radioButton_cn.TabIndex = 2;
            this.radioButton_cn.TabStop = true;
            this.radioButton_cn.Text = "中文";
            this.radioButton_cn.UseVisualStyleBackColor = true;
            // 
            // radioButton_jp
            // 
            this.radioButton_jp.AutoSize = true;
            this.radioButton_jp.Location = new System.Drawing.Point(28, 63);
            this.radioButton_jp.Name = "radioButton_jp";
            this.radioButton_jp.Size = new System.Drawing.Size(71, 16);
            this.radioButton_jp.TabIndex = 1;
            this.radioButton_jp.TabStop = true;
            this.radioButton_jp.Text = "日本語";
            this.radioButton_jp.UseVisualStyleBackColor = true;
            // 
            // radioButton_en
            // 
            this.radioButton_en.AutoSize = true;
            this.radioButton_en.Location = new System.Drawing.Point(28, 30);
            this.radioButton_en.Name = "radioButton_en";
            this.radioButton_en.Size = new System.Drawing.Size(65, 16);
            this.radioButton_en.TabIndex = 0;
            this.radioButton_en.TabStop = true;
            this.radioButton_en.Text = "English";
            this.radioButton_en.UseVisualStyleBackColor = true;
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.Location = new System.Drawing.Point(206, 333);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(53, 12);
            this.label_status.TabIndex = 12;
            this.label_status.Text = "status";
            // 
            // button_check
            // 
            this.button_check.Location = new System.Drawing.Point(246, 30);
            this.button_check.Name = "button_check";
            this.button_check.Size = new System.Drawing.Size(62, 21);
            this.button_check.TabIndex = 12;
            this.button_check.Text = "检查";
            this.button_check.UseVisualStyleBackColor = true;
            this.button_check.Click += new System.EventHandler(this.button_check_Click);
            // 
            // button_updatePR
            // 
            this.button_updatePR.Location = new System.Drawing.Point(122, 106);
            this.button_updatePR.Name = "button_updatePR";
            this.button_updatePR.Size = new System.Drawing.Size(62, 24);
            this.button_updatePR.TabIndex = 12;
            this.button_updatePR.Text = "Position";
            this.button_updatePR.UseVisualStyleBackColor = true;
            this.button_updatePR.Click += new System.EventHandler(this.button_updatePR_Click);
            // 
            // button_updateF
            // 
            this.button_updateF.Location = new System.Drawing.Point(28, 148);
            this.button_updateF.Name = "button_updateF";
            this.button_updateF.Size = new System.Drawing.Size(62, 24);
            this.button_updateF.TabIndex = 13;
            this.button_updateF.Text = "Flag";
            this.button_updateF.UseVisualStyleBackColor = true;
            this.button_updateF.Click += new System.EventHandler(this.button_updateF_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 369);
            this.Controls.Add(this.button_check);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.groupBox_language);
            this.Controls.Add(this.label_ip);
            this.Controls.Add(this.textBox_ip);
            this.Controls.Add(this.label_about);
            this.Controls.Add(this.groupBox_update);
            this.Controls.Add(this.groupBox_action);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FANUC机器人IO注释写入器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox_update.ResumeLayout(false);
            this.groupBox_action.ResumeLayout(false);
            this.groupBox_language.ResumeLayout(false);
            this.groupBox_language.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
