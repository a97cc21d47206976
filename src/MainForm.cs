using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;

namespace CS_iSMS_Receive_Multiple_API_Polling_Mode 
{
    public partial class MainForm : Form
    {
        iSMShttp doHTTP = new iSMShttp();
        iSMStcp  doTCP  = new iSMStcp();

        iSMSParser doParser = new iSMSParser();
        iSMSparseXML doParseXML = new iSMSparseXML();

        string smsQueryCount = "";
        string smsRecvMsg = "";

        bool isHTTP = true;
        string tcpIPAddress = "";
        /// <summary>
        /// Replaced from the Port box on every request. This initial value never reaches a request,
        /// because the box is required.
        /// </summary>
        int tcpPort = 2040;

        public MainForm()
        {
            InitializeComponent();
            Protocol_comboBox.Items.Add("HTTP");
            Protocol_comboBox.Items.Add("TCP");
            Protocol_comboBox.SelectedIndex = 0;

            Port_textBox.Text = "80";
            User_textBox.Text = "admin";
            Passwd_textBox.Text = "admin";
            IPAddress_textBox.Text = "192.168.1.2";

        }

        private void GetCount_button_Click(object sender, System.EventArgs e)
        {
            this.Count_textBox.Text = GetMessageCount().ToString();
        }


        private void GetNextMessage_button_Click(object sender, System.EventArgs e)
        {
            iSMSmessage smsmessage = new iSMSmessage();
            string returnString;
            int messageCount;

            if (CreateiSMSMessages() == -1)
                return;

            //Excute HTTP Recv Message Port
            iSMSlog_richTextBox.Text = "Recv message sent to iSMS:\n" + smsRecvMsg + "\n";

            returnString = "";
            if (isHTTP == true)
                returnString = doHTTP.SendHTTPMessage(smsRecvMsg);
            else
                returnString = doTCP.SendTCPMessage(tcpIPAddress, tcpPort, smsRecvMsg);

            iSMSlog_richTextBox.AppendText("\niSMS response to Recv Message:\n" + returnString);

            messageCount = doParseXML.GetMessageCount(returnString);
            // The grid is cleared before the count check, so a reply with no messages or an
            // unparseable one leaves the grid empty.
            Messages_dataGridView.Rows.Clear();
            if (messageCount < 1)
                return;
            
            this.Count_textBox.Text = messageCount.ToString();

            // All rows are added first, so the loop below can index Rows[i] directly. Messages are
            // fetched from the reply with a 1-based position, hence i + 1.
            Messages_dataGridView.Rows.Add(messageCount);
            for (int i = 0; i < messageCount; i++)
            {
                smsmessage = doParseXML.GetMessage(returnString, i + 1);

                Messages_dataGridView.Rows[i].Cells[0].Value = smsmessage.MessageIndex;
                
                //Remove '+' char from Sender number
                if (smsmessage.SenderNumber.StartsWith("+") == true)
                    Messages_dataGridView.Rows[i].Cells[1].Value = smsmessage.SenderNumber.TrimStart("+".ToCharArray());
                else
                    Messages_dataGridView.Rows[i].Cells[1].Value = smsmessage.SenderNumber;

                Messages_dataGridView.Rows[i].Cells[2].Value = smsmessage.Date; 
                Messages_dataGridView.Rows[i].Cells[3].Value = smsmessage.Time;  
                Messages_dataGridView.Rows[i].Cells[4].Value = smsmessage.EncodingFlag;
                Messages_dataGridView.Rows[i].Cells[5].Value = smsmessage.Message;  

            }
            return;
        }

        private int GetMessageCount()
        {
            string returnString;

            int messageCount;

            if (CreateiSMSMessages() == -1)
                return 0;

            //Excute Query Count Port
            iSMSlog_richTextBox.Text = "Query Count message sent to iSMS:\n" + smsQueryCount + "\n";

            returnString = "";
            if (isHTTP == true)
                returnString = doHTTP.SendHTTPMessage(smsQueryCount);
            else
                returnString = doTCP.SendTCPMessage(tcpIPAddress, tcpPort, smsQueryCount);

            iSMSlog_richTextBox.AppendText("\niSMS response to Query Count:\n" + returnString);

            // A negative parse result signals a device error. It is logged and reported as a count
            // of 0, so 0 can mean either no matches or a failure.
            messageCount = doParser.ParseCount(returnString);
            if (messageCount < 0)
            {
                iSMSlog_richTextBox.AppendText("\nQuert count reveiced error:\n" + doParser.GetErrorDesc(returnString));
                return 0;
            }

            return messageCount;
        }

        /// <summary>
        /// Reads the protocol choice and connection fields, then rebuilds both request strings
        /// together. Returns -1 after showing a message box if a required field is empty or the port
        /// is not a number from 0 to 65535, and 1 otherwise.
        /// </summary>
        private int CreateiSMSMessages()
        {
            string missingFields;
            string port;
            string user;
            string passwd;
            string message_filter;

            if ((string)Protocol_comboBox.SelectedItem == "HTTP")
                isHTTP = true;
            else
                isHTTP = false;

            // check for invalid iSMS paramerts
            missingFields = "";
            // Fewer than 4 characters is treated as missing. No other format check is done on the
            // address.
            if (IPAddress_textBox.Text.Length < 4)
                missingFields += "IP Address, ";
            // The port must be digits only, from 0 to 65535
            if (!ushort.TryParse(Port_textBox.Text, System.Globalization.NumberStyles.None, null, out _))
                missingFields += "Port number, ";
            if (User_textBox.Text.Length < 1)
                missingFields += "Username, ";
            if (Passwd_textBox.Text.Length < 1)
                missingFields += "Password, ";

            // Any missing field appends a label ending in ", ", so a non-empty string means at
            // least one check failed. Example: with no port and no password, it reads "Please
            // enter Port number, Password, and try again."
            if (missingFields.Length > 1)
            {
                missingFields = "Please enter " + missingFields + "and try again.";
                MessageBox.Show(missingFields);
                return -1;
            }

            tcpIPAddress = IPAddress_textBox.Text;

            port = Port_textBox.Text;
            // The check above has let only a port of 0 to 65535 through, so this cannot throw.
            tcpPort = Convert.ToInt32(port, 10);
            port = ":" + port;
            user = "user=" + User_textBox.Text;
            passwd = "&passwd=" + Passwd_textBox.Text;

            message_filter = CreateMessageFilterString();
            if (isHTTP == true)
            {
                // The text filter is URL-encoded; the other filter values are appended as typed.
                smsQueryCount = "http://" + tcpIPAddress + port + "/querycount?" + user + passwd + message_filter;
                smsRecvMsg    = "http://" + tcpIPAddress + port + "/recvmsg?"    + user + passwd + message_filter;
            }
            else
            {
                // In TCP mode only the path and query are sent, ended by CRLF. The host and port
                // come from the socket connection instead of the string.
                smsQueryCount = "/querycount?" + user + passwd + message_filter + "\r\n";
                smsRecvMsg    = "/recvmsg?"    + user + passwd + message_filter + "\r\n";
            }

            return 1;
        }

        /* Create Message Filter */
        private string CreateMessageFilterString() 
        {
            string returnString = "";

            // The device filter expects a leading '+'. One is added when absent, so "123" and
            // "+123" send the same "&from=+123".
            if (this.From_textBox.Text.Length > 0)
            {
                // Do not add '+', if using it
                if (this.From_textBox.Text.StartsWith("+"))
                    returnString += "&from=" + this.From_textBox.Text;
                else
                    returnString += "&from=+" + this.From_textBox.Text;
            }

            if (this.DateFrom_textBox.Text.Length > 0)
                returnString += "&fdate=" + this.DateFrom_textBox.Text;

            if (this.DateTo_textBox.Text.Length > 0)
                returnString += "&tdate=" + this.DateTo_textBox.Text;

            if (this.TimeFrom_textBox.Text.Length > 0)
                returnString += "&ftime=" + this.TimeFrom_textBox.Text;

            if (this.TimeTo_textBox.Text.Length > 0)
                returnString += "&ttime=" + this.TimeTo_textBox.Text;

            if (this.Text_richTextBox.Text.Length > 0)
                returnString += "&text=" + Uri.EscapeDataString(this.Text_richTextBox.Text);

            return returnString;
        }
    }

    /// <summary>
    /// Sends one request over a fresh TCP connection and returns the ASCII-decoded reply, read
    /// until the device closes the connection.
    /// </summary>
    internal class iSMStcp
    {
        public string SendTCPMessage(string IPAddress, int Port, string message)
        {
            try
            {
                /* Create a TcpClient.
                   Note, for this client to work you need to have a TcpServer 
                   connected to the same address as specified by the hostname, 
                   hostname and port.*/
                TcpClient client = new TcpClient(IPAddress, Port);

                // Translate the passed message into ASCII and store it as a Byte array.
                Byte[] data = System.Text.Encoding.ASCII.GetBytes(message);

                // Get a client stream for reading and writing.
                NetworkStream stream = client.GetStream();

                // Send the message to the connected TcpServer.
                stream.Write(data, 0, data.Length);

                // Receive the TcpServer.response.
                data = new Byte[8192];

                // Buffer to store the response string
                String responseString = String.Empty;

                // Read the first batch of the TcpServer response bytes, then the next ones until
                // the device closes the connection.
                Int32 bytes = stream.Read(data, 0, data.Length);
                while (bytes > 0)
                {
                    responseString += System.Text.Encoding.ASCII.GetString(data, 0, bytes);
                    bytes = stream.Read(data, 0, data.Length);
                }
                
                // Close everything.
                client.Close();

                // response TCP 
               return responseString;
            }
            catch (ArgumentNullException e)
            {
                // Connection, argument and I/O failures come back as the exception text instead of
                // throwing. The caller logs it and passes it to the parser like any reply.
                return e.ToString();
            }
            catch (SocketException e)
            {
                return e.ToString();
            }
            catch (System.IO.IOException e)
            {
                return e.ToString();
            }
        }
    }
}
