using System;
using System.Text;
using CS_iSMS_Receive_Multiple_API_Polling_Mode;
using Xunit;

namespace Tests
{
    // The rules that Get Message Count and Get Messages rest on: reading the iSMS replies.
    public class ParserTests
    {
        [Fact]
        public void ParseCount_ReadsCountAndFlagsErrorsAndFailures()
        {
            iSMSParser parser = new iSMSParser();

            Assert.Equal(3, parser.ParseCount("Count: 3\r\n"));

            Assert.True(parser.ParseCount("Err: 601") < 0);
            Assert.Equal("601 Authentication Failed", parser.GetErrorDesc("Err: 601"));

            string failure = new System.Net.Sockets.SocketException(10061).ToString();
            // Text that is neither a count nor an Err line, here an exception's text, must still
            // give a negative count and the fallback description.
            Assert.True(parser.ParseCount(failure) < 0);
            Assert.Equal("Unknown error", parser.GetErrorDesc(failure));
        }

        [Fact]
        public void TCPReply_MessagesPastIndex9AreFound()
        {
            StringBuilder reply = new StringBuilder("From: MultiModem iSMS/1.40\r\n1\r\n1\r\n12\r\n");
            for (int i = 1; i <= 12; i++)
                reply.Append("Msg_index_" + i + "\r\n+1555000" + i + "\r\n26/12/0" + (i % 9 + 1) + "\r\n10:00:" + (10 + i) + "\r\n0\r\nText " + i + "\r\n");
            iSMSparseXML parser = new iSMSparseXML();

            Assert.Equal(12, parser.GetMessageCount(reply.ToString()));
            iSMSmessage first = parser.GetMessage(reply.ToString(), 1);
            Assert.Equal("+15550001", first.SenderNumber);
            Assert.Equal("Text 1", first.Message);
            iSMSmessage last = parser.GetMessage(reply.ToString(), 12);
            Assert.Equal(12, last.MessageIndex);
            Assert.Equal("+155500012", last.SenderNumber);
            Assert.Equal("26/12/04", last.Date);
            Assert.Equal("10:00:22", last.Time);
            Assert.Equal("0", last.EncodingFlag);
            Assert.Equal("Text 12", last.Message);

            // From Msg_index_10 on: message 1 is absent, and Msg_index_10 is not it
            iSMSmessage absent = parser.GetMessage(reply.ToString().Substring(reply.ToString().IndexOf("Msg_index_10")), 1);
            Assert.Equal(0, absent.MessageIndex);
            Assert.Equal("", absent.Message);
        }

        [Fact]
        public void XMLReply_WithoutMatchingMessage_GivesEmptyMessage()
        {
            string reply = "<?xml version=\"1.0\"?><Response><Msg_Count>1</Msg_Count><MessageNotification>"
                + "<Message_Index>1</Message_Index><SenderNumber>+1555</SenderNumber><Message>Hi</Message>"
                + "</MessageNotification></Response>";

            // The reply holds only message 1, which lacks Date, Time and EncodingFlag, so asking
            // for message 2 must give a blank message: index 0 and empty strings, not null.
            iSMSmessage message = new iSMSparseXML().GetMessage(reply, 2);

            Assert.Equal(0, message.MessageIndex);
            Assert.Equal("", message.SenderNumber);
            Assert.Equal("", message.Message);
        }
    }
}
