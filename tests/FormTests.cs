using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using CS_iSMS_Receive_Multiple_API_Polling_Mode;
using Xunit;

namespace Tests
{
    // Each task of the window, its fields set and its buttons clicked, against the iSMS stand-in.
    // One class, so that the forms don't run in parallel.
    public class FormTests
    {
        /// <summary>
        /// Static fields initialize in textual order, so both ports are picked before Device is
        /// built from them; were Device declared first, it would be given port 0.
        /// </summary>
        static readonly int HttpPort = FreePort();
        static readonly int TcpPort = FreePort();
        static readonly iSMS.Device Device = new iSMS.Device(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "inbox.txt"), HttpPort, TcpPort);

        static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Searches all nested containers; Single throws unless exactly one control has the name,
        /// and the cast throws if that control is of another type.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Show is needed before any click, since Button.PerformClick does nothing on a control
        /// that cannot be selected, as on a form that is not visible; the caller owns the form and
        /// disposes it with using.
        /// </summary>
        static MainForm Open(string protocol)
        {
            MainForm form = new MainForm();
            form.Show();
            Find<ComboBox>(form, "Protocol_comboBox").SelectedItem = protocol;
            Find<TextBox>(form, "IPAddress_textBox").Text = "127.0.0.1";
            Find<TextBox>(form, "Port_textBox").Text = (protocol == "HTTP" ? HttpPort : TcpPort).ToString();
            return form;
        }

        static string Count(MainForm form)
        {
            // PerformClick runs the click handler on this thread before returning, so the count
            // box already holds the result when it is read.
            Find<Button>(form, "GetCount_button").PerformClick();
            return Find<TextBox>(form, "Count_textBox").Text;
        }

        // The grid holds one row per inbox message passed, in order: ID, From without '+', Date, Time, Encode, Message
        static void AssertGridShows(MainForm form, Func<string[], bool> passes, iSMS.Device device = null)
        {
            Find<Button>(form, "GetNextMessage_button").PerformClick();
            string[][] expected = (device ?? Device).Inbox.Where(passes).ToArray();
            DataGridView grid = Find<DataGridView>(form, "Messages_dataGridView");
            Assert.Equal(expected.Length, grid.Rows.Count);
            for (int i = 0; i < expected.Length; i++)
            {
                string[] row = grid.Rows[i].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value.ToString()).ToArray();
                // A first message whose sender is +15551230001 must show the cells 1 and
                // 15551230001, followed by its date, time, encoding and text as stored.
                Assert.Equal(new[] { (i + 1).ToString(), expected[i][0].TrimStart('+') }.Concat(expected[i].Skip(1)), row);
            }
        }

        [Fact]
        public void GetMessageCount_OverHTTP_ShowsInboxCountAndLogsRequest()
        {
            using (MainForm form = Open("HTTP"))
            {
                Assert.Equal("4", Count(form));
                Assert.Contains("/querycount?user=admin&passwd=admin", Find<RichTextBox>(form, "iSMSlog_richTextBox").Text);
            }
        }

        [Fact]
        public void GetMessageCount_OverTCP_ShowsInboxCount()
        {
            using (MainForm form = Open("TCP"))
            {
                Assert.Equal("4", Count(form));

                // A port that is not a number asks for the port in a message box, closed here
                Find<TextBox>(form, "Port_textBox").Text = "2040x";
                int boxesClosed = 0;
                // A modal message box blocks the click until it closes, so a Windows Forms timer,
                // whose Tick still runs on this thread inside the box's message loop, closes it
                // after 200 ms.
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += (sender, e) =>
                {
                    // ToArray copies the list first, because closing a form changes
                    // Application.OpenForms while it is being walked.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => open != form).ToArray())
                    {
                        box.Close();
                        boxesClosed++;
                    }
                };
                timer.Start();
                Assert.Equal("0", Count(form));
                timer.Stop();
                // The count falls back to 0, and exactly one box must have been shown and closed
                // during that click.
                Assert.Equal(1, boxesClosed);
            }
        }

        [Fact]
        public void GetMessages_OverHTTP_FillsGrid()
        {
            using (MainForm form = Open("HTTP"))
                AssertGridShows(form, message => true);
        }

        [Fact]
        public void GetMessages_OverTCP_FillsGrid()
        {
            using (MainForm form = Open("TCP"))
            {
                AssertGridShows(form, message => true);

                // A reply longer than one 8192-byte read
                string inboxFile = Path.GetTempFileName();
                // Each of the 100 lines gives about 138 bytes of TCP reply: Msg_index_50, sender,
                // date, time, flag and the 90-character text, each with its line break. That is
                // near 13,800 bytes in all.
                File.WriteAllLines(inboxFile, Enumerable.Range(1, 100).Select(i => "+1555" + i + "\t26/12/03\t10:00:00\t0\tMessage " + i + new string('.', 80)));
                int tcpPort = FreePort();
                iSMS.Device longInbox = new iSMS.Device(inboxFile, FreePort(), tcpPort);
                // Device reads the whole inbox in its constructor, so the temp file can be deleted
                // at once; the second FreePort only fills its HTTP slot.
                File.Delete(inboxFile);
                Find<TextBox>(form, "Port_textBox").Text = tcpPort.ToString();
                // The protocol stays TCP, so only the port changes, and the expected rows are
                // taken from longInbox instead of the shared device.
                AssertGridShows(form, message => true, longInbox);
            }
        }

        [Fact]
        public void Filters_NarrowCountAndGrid()
        {
            using (MainForm form = Open("HTTP"))
            {
                Find<TextBox>(form, "From_textBox").Text = "15551230001";
                Find<TextBox>(form, "DateFrom_textBox").Text = "26/12/02";
                Find<TextBox>(form, "DateTo_textBox").Text = "26/12/31";

                Assert.Equal("1", Count(form));
                AssertGridShows(form, message => message[0] == "+15551230001" && message[1] == "26/12/02");

                // Contains Text with an '&' and a space
                Find<TextBox>(form, "From_textBox").Text = "";
                // Clearing these leaves the text filter as the only one in force.
                Find<TextBox>(form, "DateFrom_textBox").Text = "";
                Find<TextBox>(form, "DateTo_textBox").Text = "";
                Find<RichTextBox>(form, "Text_richTextBox").Text = "& stuck";
                AssertGridShows(form, message => message[4].Contains("& stuck"));
            }
        }

        [Fact]
        public void WrongPassword_LogsAuthenticationFailedAndShowsZero()
        {
            using (MainForm form = Open("HTTP"))
            {
                Find<TextBox>(form, "Passwd_textBox").Text = "wrong";

                Assert.Equal("0", Count(form));
                Assert.Contains("Authentication Failed", Find<RichTextBox>(form, "iSMSlog_richTextBox").Text);
            }
        }
    }
}
