namespace CS_iSMS_Receive_Multiple_API_Polling_Mode
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.iSMS_groupBox = new System.Windows.Forms.GroupBox();
            this.Protocol_comboBox = new System.Windows.Forms.ComboBox();
            this.Protocol_label = new System.Windows.Forms.Label();
            this.Passwd_textBox = new System.Windows.Forms.TextBox();
            this.Passwd_label = new System.Windows.Forms.Label();
            this.User_textBox = new System.Windows.Forms.TextBox();
            this.User_label = new System.Windows.Forms.Label();
            this.Port_textBox = new System.Windows.Forms.TextBox();
            this.Port_label = new System.Windows.Forms.Label();
            this.IPAddress_textBox = new System.Windows.Forms.TextBox();
            this.IPAddress_label = new System.Windows.Forms.Label();
            this.Filters_groupBox = new System.Windows.Forms.GroupBox();
            this.Text_richTextBox = new System.Windows.Forms.RichTextBox();
            this.Text_label = new System.Windows.Forms.Label();
            this.TimeFormat_label = new System.Windows.Forms.Label();
            this.TimeTo_label = new System.Windows.Forms.Label();
            this.TimeTo_textBox = new System.Windows.Forms.TextBox();
            this.TimeFrom_label = new System.Windows.Forms.Label();
            this.TimeFrom_textBox = new System.Windows.Forms.TextBox();
            this.Time_label = new System.Windows.Forms.Label();
            this.DateFormat_label = new System.Windows.Forms.Label();
            this.DateTo_label = new System.Windows.Forms.Label();
            this.DateTo_textBox = new System.Windows.Forms.TextBox();
            this.DateFrom_label = new System.Windows.Forms.Label();
            this.DateFrom_textBox = new System.Windows.Forms.TextBox();
            this.Date_label = new System.Windows.Forms.Label();
            this.From_textBox = new System.Windows.Forms.TextBox();
            this.From_label = new System.Windows.Forms.Label();
            this.Count_textBox = new System.Windows.Forms.TextBox();
            this.GetCount_button = new System.Windows.Forms.Button();
            this.iSMSlog_richTextBox = new System.Windows.Forms.RichTextBox();
            this.iSMSLog_label = new System.Windows.Forms.Label();
            this.GetNextMessage_button = new System.Windows.Forms.Button();
            this.Messages_dataGridView = new System.Windows.Forms.DataGridView();
            this.MessageIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SenderNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EncodingFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Message = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iSMS_groupBox.SuspendLayout();
            this.Filters_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Messages_dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // iSMS_groupBox
            // 
            this.iSMS_groupBox.Controls.Add(this.Protocol_comboBox);
            this.iSMS_groupBox.Controls.Add(this.Protocol_label);
            this.iSMS_groupBox.Controls.Add(this.Passwd_textBox);
            this.iSMS_groupBox.Controls.Add(this.Passwd_label);
            this.iSMS_groupBox.Controls.Add(this.User_textBox);
            this.iSMS_groupBox.Controls.Add(this.User_label);
            this.iSMS_groupBox.Controls.Add(this.Port_textBox);
            this.iSMS_groupBox.Controls.Add(this.Port_label);
            this.iSMS_groupBox.Controls.Add(this.IPAddress_textBox);
            this.iSMS_groupBox.Controls.Add(this.IPAddress_label);
            this.iSMS_groupBox.Location = new System.Drawing.Point(12, 12);
            this.iSMS_groupBox.Name = "iSMS_groupBox";
            this.iSMS_groupBox.Size = new System.Drawing.Size(189, 145);
            this.iSMS_groupBox.TabIndex = 0;
            this.iSMS_groupBox.TabStop = false;
            this.iSMS_groupBox.Text = "iSMS";
            // 
            // Protocol_comboBox
            // 
            this.Protocol_comboBox.FormattingEnabled = true;
            this.Protocol_comboBox.Location = new System.Drawing.Point(70, 37);
            this.Protocol_comboBox.Name = "Protocol_comboBox";
            this.Protocol_comboBox.Size = new System.Drawing.Size(100, 21);
            this.Protocol_comboBox.TabIndex = 11;
            // 
            // Protocol_label
            // 
            this.Protocol_label.AutoSize = true;
            this.Protocol_label.Location = new System.Drawing.Point(18, 40);
            this.Protocol_label.Name = "Protocol_label";
            this.Protocol_label.Size = new System.Drawing.Size(46, 13);
            this.Protocol_label.TabIndex = 10;
            this.Protocol_label.Text = "Protocol";
            // 
            // Passwd_textBox
            // 
            this.Passwd_textBox.Location = new System.Drawing.Point(70, 115);
            this.Passwd_textBox.Name = "Passwd_textBox";
            this.Passwd_textBox.Size = new System.Drawing.Size(100, 20);
            this.Passwd_textBox.TabIndex = 9;
            // 
            // Passwd_label
            // 
            this.Passwd_label.AutoSize = true;
            this.Passwd_label.Location = new System.Drawing.Point(11, 118);
            this.Passwd_label.Name = "Passwd_label";
            this.Passwd_label.Size = new System.Drawing.Size(53, 13);
            this.Passwd_label.TabIndex = 8;
            this.Passwd_label.Text = "Password";
            // 
            // User_textBox
            // 
            this.User_textBox.Location = new System.Drawing.Point(70, 89);
            this.User_textBox.Name = "User_textBox";
            this.User_textBox.Size = new System.Drawing.Size(100, 20);
            this.User_textBox.TabIndex = 7;
            // 
            // User_label
            // 
            this.User_label.AutoSize = true;
            this.User_label.Location = new System.Drawing.Point(9, 92);
            this.User_label.Name = "User_label";
            this.User_label.Size = new System.Drawing.Size(55, 13);
            this.User_label.TabIndex = 6;
            this.User_label.Text = "Username";
            // 
            // Port_textBox
            // 
            this.Port_textBox.Location = new System.Drawing.Point(70, 63);
            this.Port_textBox.Name = "Port_textBox";
            this.Port_textBox.Size = new System.Drawing.Size(58, 20);
            this.Port_textBox.TabIndex = 5;
            // 
            // Port_label
            // 
            this.Port_label.AutoSize = true;
            this.Port_label.Location = new System.Drawing.Point(38, 66);
            this.Port_label.Name = "Port_label";
            this.Port_label.Size = new System.Drawing.Size(26, 13);
            this.Port_label.TabIndex = 4;
            this.Port_label.Text = "Port";
            // 
            // IPAddress_textBox
            // 
            this.IPAddress_textBox.Location = new System.Drawing.Point(70, 13);
            this.IPAddress_textBox.Name = "IPAddress_textBox";
            this.IPAddress_textBox.Size = new System.Drawing.Size(100, 20);
            this.IPAddress_textBox.TabIndex = 3;
            // 
            // IPAddress_label
            // 
            this.IPAddress_label.AutoSize = true;
            this.IPAddress_label.Location = new System.Drawing.Point(6, 16);
            this.IPAddress_label.Name = "IPAddress_label";
            this.IPAddress_label.Size = new System.Drawing.Size(58, 13);
            this.IPAddress_label.TabIndex = 2;
            this.IPAddress_label.Text = "IP Address";
            // 
            // Filters_groupBox
            // 
            this.Filters_groupBox.Controls.Add(this.Text_richTextBox);
            this.Filters_groupBox.Controls.Add(this.Text_label);
            this.Filters_groupBox.Controls.Add(this.TimeFormat_label);
            this.Filters_groupBox.Controls.Add(this.TimeTo_label);
            this.Filters_groupBox.Controls.Add(this.TimeTo_textBox);
            this.Filters_groupBox.Controls.Add(this.TimeFrom_label);
            this.Filters_groupBox.Controls.Add(this.TimeFrom_textBox);
            this.Filters_groupBox.Controls.Add(this.Time_label);
            this.Filters_groupBox.Controls.Add(this.DateFormat_label);
            this.Filters_groupBox.Controls.Add(this.DateTo_label);
            this.Filters_groupBox.Controls.Add(this.DateTo_textBox);
            this.Filters_groupBox.Controls.Add(this.DateFrom_label);
            this.Filters_groupBox.Controls.Add(this.DateFrom_textBox);
            this.Filters_groupBox.Controls.Add(this.Date_label);
            this.Filters_groupBox.Controls.Add(this.From_textBox);
            this.Filters_groupBox.Controls.Add(this.From_label);
            this.Filters_groupBox.Location = new System.Drawing.Point(207, 12);
            this.Filters_groupBox.Name = "Filters_groupBox";
            this.Filters_groupBox.Size = new System.Drawing.Size(247, 217);
            this.Filters_groupBox.TabIndex = 1;
            this.Filters_groupBox.TabStop = false;
            this.Filters_groupBox.Text = "Filters";
            // 
            // Text_richTextBox
            // 
            this.Text_richTextBox.Location = new System.Drawing.Point(14, 64);
            this.Text_richTextBox.Name = "Text_richTextBox";
            this.Text_richTextBox.Size = new System.Drawing.Size(173, 43);
            this.Text_richTextBox.TabIndex = 19;
            this.Text_richTextBox.Text = "";
            // 
            // Text_label
            // 
            this.Text_label.AutoSize = true;
            this.Text_label.Location = new System.Drawing.Point(12, 48);
            this.Text_label.Name = "Text_label";
            this.Text_label.Size = new System.Drawing.Size(72, 13);
            this.Text_label.TabIndex = 18;
            this.Text_label.Text = "Contains Text";
            // 
            // TimeFormat_label
            // 
            this.TimeFormat_label.AutoSize = true;
            this.TimeFormat_label.Location = new System.Drawing.Point(51, 168);
            this.TimeFormat_label.Name = "TimeFormat_label";
            this.TimeFormat_label.Size = new System.Drawing.Size(51, 13);
            this.TimeFormat_label.TabIndex = 17;
            this.TimeFormat_label.Text = "hh:mm:ss";
            // 
            // TimeTo_label
            // 
            this.TimeTo_label.AutoSize = true;
            this.TimeTo_label.Location = new System.Drawing.Point(130, 187);
            this.TimeTo_label.Name = "TimeTo_label";
            this.TimeTo_label.Size = new System.Drawing.Size(20, 13);
            this.TimeTo_label.TabIndex = 16;
            this.TimeTo_label.Text = "To";
            // 
            // TimeTo_textBox
            // 
            this.TimeTo_textBox.Location = new System.Drawing.Point(155, 184);
            this.TimeTo_textBox.Name = "TimeTo_textBox";
            this.TimeTo_textBox.Size = new System.Drawing.Size(77, 20);
            this.TimeTo_textBox.TabIndex = 15;
            // 
            // TimeFrom_label
            // 
            this.TimeFrom_label.AutoSize = true;
            this.TimeFrom_label.Location = new System.Drawing.Point(11, 187);
            this.TimeFrom_label.Name = "TimeFrom_label";
            this.TimeFrom_label.Size = new System.Drawing.Size(30, 13);
            this.TimeFrom_label.TabIndex = 14;
            this.TimeFrom_label.Text = "From";
            // 
            // TimeFrom_textBox
            // 
            this.TimeFrom_textBox.Location = new System.Drawing.Point(47, 184);
            this.TimeFrom_textBox.Name = "TimeFrom_textBox";
            this.TimeFrom_textBox.Size = new System.Drawing.Size(77, 20);
            this.TimeFrom_textBox.TabIndex = 13;
            // 
            // Time_label
            // 
            this.Time_label.AutoSize = true;
            this.Time_label.Location = new System.Drawing.Point(12, 168);
            this.Time_label.Name = "Time_label";
            this.Time_label.Size = new System.Drawing.Size(33, 13);
            this.Time_label.TabIndex = 12;
            this.Time_label.Text = "Time:";
            // 
            // DateFormat_label
            // 
            this.DateFormat_label.AutoSize = true;
            this.DateFormat_label.Location = new System.Drawing.Point(51, 120);
            this.DateFormat_label.Name = "DateFormat_label";
            this.DateFormat_label.Size = new System.Drawing.Size(55, 13);
            this.DateFormat_label.TabIndex = 11;
            this.DateFormat_label.Text = "yy/mm/dd";
            // 
            // DateTo_label
            // 
            this.DateTo_label.AutoSize = true;
            this.DateTo_label.Location = new System.Drawing.Point(129, 139);
            this.DateTo_label.Name = "DateTo_label";
            this.DateTo_label.Size = new System.Drawing.Size(20, 13);
            this.DateTo_label.TabIndex = 10;
            this.DateTo_label.Text = "To";
            // 
            // DateTo_textBox
            // 
            this.DateTo_textBox.Location = new System.Drawing.Point(155, 136);
            this.DateTo_textBox.Name = "DateTo_textBox";
            this.DateTo_textBox.Size = new System.Drawing.Size(77, 20);
            this.DateTo_textBox.TabIndex = 9;
            // 
            // DateFrom_label
            // 
            this.DateFrom_label.AutoSize = true;
            this.DateFrom_label.Location = new System.Drawing.Point(11, 139);
            this.DateFrom_label.Name = "DateFrom_label";
            this.DateFrom_label.Size = new System.Drawing.Size(30, 13);
            this.DateFrom_label.TabIndex = 8;
            this.DateFrom_label.Text = "From";
            // 
            // DateFrom_textBox
            // 
            this.DateFrom_textBox.Location = new System.Drawing.Point(47, 136);
            this.DateFrom_textBox.Name = "DateFrom_textBox";
            this.DateFrom_textBox.Size = new System.Drawing.Size(77, 20);
            this.DateFrom_textBox.TabIndex = 7;
            // 
            // Date_label
            // 
            this.Date_label.AutoSize = true;
            this.Date_label.Location = new System.Drawing.Point(12, 120);
            this.Date_label.Name = "Date_label";
            this.Date_label.Size = new System.Drawing.Size(33, 13);
            this.Date_label.TabIndex = 6;
            this.Date_label.Text = "Date:";
            // 
            // From_textBox
            // 
            this.From_textBox.Location = new System.Drawing.Point(88, 17);
            this.From_textBox.Name = "From_textBox";
            this.From_textBox.Size = new System.Drawing.Size(100, 20);
            this.From_textBox.TabIndex = 5;
            // 
            // From_label
            // 
            this.From_label.AutoSize = true;
            this.From_label.Location = new System.Drawing.Point(12, 20);
            this.From_label.Name = "From_label";
            this.From_label.Size = new System.Drawing.Size(70, 13);
            this.From_label.TabIndex = 4;
            this.From_label.Text = "From Number";
            // 
            // Count_textBox
            // 
            this.Count_textBox.Location = new System.Drawing.Point(130, 172);
            this.Count_textBox.Name = "Count_textBox";
            this.Count_textBox.ReadOnly = true;
            this.Count_textBox.Size = new System.Drawing.Size(58, 20);
            this.Count_textBox.TabIndex = 7;
            // 
            // GetCount_button
            // 
            this.GetCount_button.Location = new System.Drawing.Point(11, 172);
            this.GetCount_button.Name = "GetCount_button";
            this.GetCount_button.Size = new System.Drawing.Size(113, 21);
            this.GetCount_button.TabIndex = 8;
            this.GetCount_button.Text = "Get Message Count";
            this.GetCount_button.UseVisualStyleBackColor = true;
            this.GetCount_button.Click += new System.EventHandler(this.GetCount_button_Click);
            // 
            // iSMSlog_richTextBox
            // 
            this.iSMSlog_richTextBox.Location = new System.Drawing.Point(463, 28);
            this.iSMSlog_richTextBox.Name = "iSMSlog_richTextBox";
            this.iSMSlog_richTextBox.Size = new System.Drawing.Size(224, 201);
            this.iSMSlog_richTextBox.TabIndex = 9;
            this.iSMSlog_richTextBox.Text = "";
            // 
            // iSMSLog_label
            // 
            this.iSMSLog_label.AutoSize = true;
            this.iSMSLog_label.Location = new System.Drawing.Point(460, 9);
            this.iSMSLog_label.Name = "iSMSLog_label";
            this.iSMSLog_label.Size = new System.Drawing.Size(99, 13);
            this.iSMSLog_label.TabIndex = 11;
            this.iSMSLog_label.Text = "iSMS Message Log";
            // 
            // GetNextMessage_button
            // 
            this.GetNextMessage_button.Location = new System.Drawing.Point(12, 209);
            this.GetNextMessage_button.Name = "GetNextMessage_button";
            this.GetNextMessage_button.Size = new System.Drawing.Size(139, 20);
            this.GetNextMessage_button.TabIndex = 11;
            this.GetNextMessage_button.Text = "Get Messages";
            this.GetNextMessage_button.UseVisualStyleBackColor = true;
            this.GetNextMessage_button.Click += new System.EventHandler(this.GetNextMessage_button_Click);
            // 
            // Messages_dataGridView
            // 
            this.Messages_dataGridView.AllowUserToAddRows = false;
            this.Messages_dataGridView.AllowUserToDeleteRows = false;
            this.Messages_dataGridView.AllowUserToResizeRows = false;
            this.Messages_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Messages_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MessageIndex,
            this.SenderNumber,
            this.Date,
            this.Time,
            this.EncodingFlag,
            this.Message});
            this.Messages_dataGridView.Location = new System.Drawing.Point(11, 235);
            this.Messages_dataGridView.MultiSelect = false;
            this.Messages_dataGridView.Name = "Messages_dataGridView";
            this.Messages_dataGridView.ReadOnly = true;
            this.Messages_dataGridView.RowHeadersVisible = false;
            this.Messages_dataGridView.Size = new System.Drawing.Size(504, 176);
            this.Messages_dataGridView.TabIndex = 12;
            // 
            // MessageIndex
            // 
            this.MessageIndex.HeaderText = "ID";
            this.MessageIndex.MaxInputLength = 3;
            this.MessageIndex.Name = "MessageIndex";
            this.MessageIndex.ReadOnly = true;
            this.MessageIndex.Width = 30;
            // 
            // SenderNumber
            // 
            this.SenderNumber.HeaderText = "From";
            this.SenderNumber.MaxInputLength = 12;
            this.SenderNumber.Name = "SenderNumber";
            this.SenderNumber.ReadOnly = true;
            this.SenderNumber.Width = 80;
            // 
            // Date
            // 
            this.Date.HeaderText = "Date";
            this.Date.MaxInputLength = 8;
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 65;
            // 
            // Time
            // 
            this.Time.HeaderText = "Time";
            this.Time.MaxInputLength = 8;
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.Width = 65;
            // 
            // EncodingFlag
            // 
            this.EncodingFlag.HeaderText = "Encode";
            this.EncodingFlag.Name = "EncodingFlag";
            this.EncodingFlag.ReadOnly = true;
            this.EncodingFlag.Width = 60;
            // 
            // Message
            // 
            this.Message.HeaderText = "Message";
            this.Message.Name = "Message";
            this.Message.ReadOnly = true;
            this.Message.Width = 200;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 422);
            this.Controls.Add(this.Messages_dataGridView);
            this.Controls.Add(this.iSMSLog_label);
            this.Controls.Add(this.iSMSlog_richTextBox);
            this.Controls.Add(this.GetCount_button);
            this.Controls.Add(this.Count_textBox);
            this.Controls.Add(this.Filters_groupBox);
            this.Controls.Add(this.iSMS_groupBox);
            this.Controls.Add(this.GetNextMessage_button);
            this.Name = "MainForm";
            this.Text = "iSMS Receive API Polling Mode";
            this.iSMS_groupBox.ResumeLayout(false);
            this.iSMS_groupBox.PerformLayout();
            this.Filters_groupBox.ResumeLayout(false);
            this.Filters_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Messages_dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox iSMS_groupBox;
        private System.Windows.Forms.Label IPAddress_label;
        private System.Windows.Forms.Label Protocol_label;
        private System.Windows.Forms.TextBox Passwd_textBox;
        private System.Windows.Forms.Label Passwd_label;
        private System.Windows.Forms.TextBox User_textBox;
        private System.Windows.Forms.Label User_label;
        private System.Windows.Forms.TextBox Port_textBox;
        private System.Windows.Forms.Label Port_label;
        private System.Windows.Forms.TextBox IPAddress_textBox;
        private System.Windows.Forms.ComboBox Protocol_comboBox;
        private System.Windows.Forms.GroupBox Filters_groupBox;
        private System.Windows.Forms.Label DateFrom_label;
        private System.Windows.Forms.TextBox DateFrom_textBox;
        private System.Windows.Forms.Label Date_label;
        private System.Windows.Forms.TextBox From_textBox;
        private System.Windows.Forms.Label From_label;
        private System.Windows.Forms.Label TimeFormat_label;
        private System.Windows.Forms.Label TimeTo_label;
        private System.Windows.Forms.TextBox TimeTo_textBox;
        private System.Windows.Forms.Label TimeFrom_label;
        private System.Windows.Forms.TextBox TimeFrom_textBox;
        private System.Windows.Forms.Label Time_label;
        private System.Windows.Forms.Label DateFormat_label;
        private System.Windows.Forms.Label DateTo_label;
        private System.Windows.Forms.TextBox DateTo_textBox;
        private System.Windows.Forms.RichTextBox Text_richTextBox;
        private System.Windows.Forms.Label Text_label;
        private System.Windows.Forms.TextBox Count_textBox;
        private System.Windows.Forms.Button GetCount_button;
        private System.Windows.Forms.RichTextBox iSMSlog_richTextBox;
        private System.Windows.Forms.Label iSMSLog_label;
        private System.Windows.Forms.Button GetNextMessage_button;
        private System.Windows.Forms.DataGridView Messages_dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn MessageIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn SenderNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn EncodingFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Message;
    }
}
