using System;
 
using System.Text;
using System.IO;
using System.Xml;
 
using System.Net;

	namespace CS_iSMS_Receive_Multiple_API_Polling_Mode
	{
		/// <summary>
		/// Parses iSMS inbox replies, either XML (HTTP REST) or plain TCP/PORT text. Every method
		/// chooses XML only when the response contains "&lt;?xml".
		/// </summary>
		class iSMSparseXML
		{
			//This function parses the iSMS content in 'iSMSresponse' and 
			//returns a iSMSmessage Structure parsed and populated with the message content that corresponds to message number 'MsgNum'.
			//If a message content corresponding to message index 'MsgNum' cannot be located in 'iSMSresponse' then the iSMSmessage will be NULL/empty
			public iSMSmessage GetMessage(String iSMSresponse, int MsgNum)
			{
				//First determine if the content is using XML or TCP format
				if (iSMSresponse.Contains("<?xml"))
					return GetHTTPMessage(iSMSresponse, MsgNum);//This is the content in XML Format
				else
					return GetTCPMessage(iSMSresponse, MsgNum);//This is the content in TCP or PORT formatting
			}//iSMSmessage GetMessage(String iSMSresponse, int MsgNum)

			//This function parses the iSMS content in 'iSMSresponse' and 
			//returns a iSMSmessage Structure parsed and populated with the message content that corresponds to message index 'MsgNum'.
			//If a message content corresponding to message index 'MsgNum' cannot be located in 'iSMSresponse' then the iSMSmessage will be NULL/empty
			//This function will parse message content contained in HTTP REST formatted XML conmtent returned by the iSMS server
			public iSMSmessage GetHTTPMessage(String iSMSresponse, int MsgNum)
			{
				iSMSmessage iSMSmsg = new iSMSmessage();

				XmlDocument xmlDoc = new XmlDocument();
				// A malformed XML body throws XmlException, and neither this method nor GetMessage
				// catches it.
				xmlDoc.LoadXml(iSMSresponse);

				//First get the list of Message Nodes
				XmlNodeList msgNodeList = xmlDoc.GetElementsByTagName("MessageNotification");

				//Iterate through each node to find the message content that corresponds to 'MsgNum'
				for (int node = 0; node < msgNodeList.Count; node++)
				{
					XmlNodeList nodechildren = msgNodeList[node].ChildNodes;

					//Find which SMS Message Node corresponds to the Message Number you are looking for
					int MsgNodeNum = -1;
					for (int i = 0; i < nodechildren.Count; i++)
					{                    
						if (nodechildren[i].Name == "Message_Index")
						{                        
							// A Message_Index that is not a base-10 integer throws out of this
							// method, since nothing here catches it.
							int MsgNodeIndex = Convert.ToInt32(nodechildren[i].InnerText.ToString(), 10);
							if (MsgNodeIndex == MsgNum) 
							{      
								// The search ends at the first child that matches. A node with no
								// Message_Index child keeps -1 and is skipped.
								MsgNodeNum = node;                    
								break;
							}
						}
					}//for (int i = 0; i < nodechildren.Count; i++)

					//Now find the Message Content in that Node
					if (MsgNodeNum == node)
					{                                   
						// The Message_Index value that matched, as GetTCPMessage gives it.
						iSMSmsg.MessageIndex = MsgNum;
						for (int i = 0; i < nodechildren.Count; i++)
						{
							if (nodechildren[i].Name == "SenderNumber")                        
								iSMSmsg.SenderNumber = nodechildren[i].InnerText.ToString();
						
							if (nodechildren[i].Name == "Date")                        
								iSMSmsg.Date = nodechildren[i].InnerText.ToString();
						
							if (nodechildren[i].Name == "Time")                        
								iSMSmsg.Time = nodechildren[i].InnerText.ToString();
						
							if (nodechildren[i].Name == "EncodingFlag")                        
								iSMSmsg.EncodingFlag = nodechildren[i].InnerText.ToString();
						
							if (nodechildren[i].Name == "Message")                        
								iSMSmsg.Message = nodechildren[i].InnerText.ToString();
						
						}//for (int i = 0; i < nodechildren.Count; i++)
					}//if (MsgNodeNum == node)
				}//for (int node = 0; node < msgNodeList.Count; node++)

				// When no node matches, every field keeps the default it got from the iSMSmessage
				// constructor.
				return iSMSmsg;
			}//iSMSmessage GetHTTPMessage(String iSMSresponse, int MsgNum)

			//This function parses the iSMS content in 'iSMSresponse' and 
			//returns a iSMSmessage Structure parsed and populated with the message content that corresponds to message index 'MsgNum'.
			//If a message content corresponding to message index 'MsgNum' cannot be located in 'iSMSresponse' then the iSMSmessage will be NULL/empty
			//This function will parse message content contained in TCP or PORT formatted conmtent returned by the iSMS server
			public iSMSmessage GetTCPMessage(String iSMSresponse, int MsgNum)
			{
				iSMSmessage iSMSmsg = new iSMSmessage();        
			
				//Find the Starting of the message in the TCP response. Format is 'Msg_Index_XX'                  
				// The '\r' that ends the line keeps "Msg_index_1" from matching "Msg_index_10".
				String msgstring = "Msg_index_" + MsgNum + "\r";
				if (iSMSresponse.Contains(msgstring))
				{
					iSMSmsg.MessageIndex = MsgNum;
					// Skip past the "Msg_index_" prefix before looking for the line end. For
					// MsgNum 3, "Msg_index_3" is 11 characters, so +12 lands just past it, on the
					// '\n' of a "\r\n" ending, and IndexOfAny then finds that '\n'.
					int StartingCharacter = iSMSresponse.IndexOf(msgstring) + 12;

					//Find the end of the first line. (+1 to skip over the actual line termination character)
					int NextLineStart = iSMSresponse.IndexOfAny("\n".ToCharArray(), StartingCharacter) + 1;

					//Everything between the 'Msg_Index_x\n' and the NextLine Character should be the Sender Number 
					System.String LineContent = GetNextLine(iSMSresponse, NextLineStart);
					iSMSmsg.SenderNumber = LineContent;

					//Now Move ahead to the next like to get the SMS Date
					NextLineStart = NextLineStart + LineContent.Length + 2;
					LineContent = GetNextLine(iSMSresponse, NextLineStart);
					iSMSmsg.Date = LineContent;
				
					//Now Move ahead to the next like to get the SMS Time
					NextLineStart = NextLineStart + LineContent.Length + 2;
					LineContent = GetNextLine(iSMSresponse, NextLineStart);
					iSMSmsg.Time = LineContent;

					//Now Move ahead to the next like to get the SMS Encoding Flag
					NextLineStart = NextLineStart + LineContent.Length + 2;
					LineContent = GetNextLine(iSMSresponse, NextLineStart);
					iSMSmsg.EncodingFlag = LineContent;

					//Now Move ahead to the next like to get the SMS Message Content
					NextLineStart = NextLineStart + LineContent.Length + 2;
					LineContent = GetNextLine(iSMSresponse, NextLineStart);
					iSMSmsg.Message = LineContent;
							
				}
				// The message is only filled in when the "Msg_index_" marker is found. Otherwise
				// the new, unfilled message is returned.
				return iSMSmsg;
			}//iSMSmessage GetTCPMessage(String iSMSresponse, int MsgNum)

			//This function is a utility to capture and return the contents of the very next to in a response that is formatted as a TCP(raw socket) or PORT response
			//This function belongs to the TCP parsing functions above
			private String GetNextLine(String Message, int NextLineStart)
			{
				try
				{
					// A line ends at the next '\r'. With no '\r' left, IndexOfAny gives -1,
					// Substring throws, and the catch turns that into an empty string.
					int LineEnd = Message.IndexOfAny("\r".ToCharArray(), NextLineStart);
					String LineContent = Message.Substring(NextLineStart, LineEnd - NextLineStart);
					return LineContent;
				}
				catch (Exception)
				{
					// Callers get "" rather than an exception, so a cut-off response leaves the
					// remaining fields empty.
					return "";
				}            
			}//private String GetNextLine(String Message, int NextLineStart)

			//This function parses a TCP or XML formatted message list for the total number of messages that exist
			public int GetMessageCount(String iSMSresponse)
			{
				//First determine if the content is using XML or TCP format
				if (iSMSresponse.Contains("<?xml"))
					return GetHTTPMessageCount(iSMSresponse);//This is the content in XML Format
				else
					return GetTCPMessageCount(iSMSresponse);//This is the content in TCP or PORT formatting
			}//int GetMessageCount(String iSMSresponse)


			//This function parses the XML formatted message list for the total number of messages that exist
			public int GetHTTPMessageCount(String iSMSresponse)
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(iSMSresponse);

				//First get the list of Message Nodes
				XmlNodeList msgNodeList = xmlDoc.GetElementsByTagName("Msg_Count");
				// Only the first Msg_Count element is read. A response without one counts as zero
				// messages.
				if (msgNodeList.Count > 0)
				{
					System.String StringCount = msgNodeList[0].InnerText.ToString();
					try
					{
						return Convert.ToInt32(StringCount, 10);//Convert the iSMS Response to an int
					}
					catch (Exception)
					{
						return 0;
					}
				}//if (msgNodeList.Count > 0)
				else
				{
					return 0;
				}
			}//int GetHTTPMessageCount(String iSMSresponse)


			//This function parses the TCP or PORT formatted message list for the total number of messages that exist
			public int GetTCPMessageCount(String iSMSresponse)
			{
				//Find the Starting of the message list header in the TCP response
				if (iSMSresponse.Contains("From: MultiModem iSMS"))
				{
					// The header takes three lines (From, To, Subject), and the message count is
					// on the fourth. Each IndexOfAny + 1 below steps past one '\n'.
					int StartingCharacter = iSMSresponse.IndexOf("From: MultiModem iSMS");

					//Find the end of the first line. (+1 to skip over the actual line termination character)
					int NextLineStart = iSMSresponse.IndexOfAny("\n".ToCharArray(), StartingCharacter) + 1;


					//Now Move ahead to the next like to get the To: information (Not Returned)
					NextLineStart = iSMSresponse.IndexOfAny("\n".ToCharArray(), NextLineStart) + 1;
				
					//Now Move ahead to the next like to get the Subject: information (Not Needed)
					NextLineStart = iSMSresponse.IndexOfAny("\n".ToCharArray(), NextLineStart) + 1;

					//Everything between the 'Subject:\n' and the NextLine Character should be the built in SIM Stored Messages Count 
					System.String LineContent = GetNextLine(iSMSresponse, NextLineStart);
					try
					{
						// A missing or non-numeric count line gives 0, which callers cannot tell
						// apart from an empty inbox.
						return Convert.ToInt32(LineContent, 10);
					}
					catch (Exception)
					{
						return 0;
					}
				}//if (iSMSresponse.Contains("From: MultiModem iSMS"))
				else
				{
					return 0;
				}
			}//int GetTCPMessageCount(String iSMSresponse)

		}//class iSMSparseXML
     	
		/// <summary>
		/// Sends one GET request to the URL passed in and returns the whole reply body as text, or
		/// the exception text if the request fails.
		/// </summary>
		class iSMShttp
		{
			//Create a Web Request for SMS Message Request
			//Retrieve the Message Response
			public String SendHTTPMessage(String smsMsg)
			{
				System.Text.StringBuilder sMessage = new System.Text.StringBuilder();
				// The response is read in chunks of up to 8192 bytes. Each chunk is decoded as
				// ASCII on its own, which is safe to split only because ASCII uses one byte per
				// character. Bytes above 127 come out as '?'.
				byte[] pByteArray = new byte[8192];
			
				try
				{
					//Create a WebRequest or SMS Message 
					HttpWebRequest webRequest;
					HttpWebResponse webResponse;
					webRequest = (HttpWebRequest)System.Net.WebRequest.Create(smsMsg);
					webResponse = (HttpWebResponse)webRequest.GetResponse(); 
					System.IO.Stream webStream = webResponse.GetResponseStream();
				
					//Return the Response from the SMS Request into a string buffer
					System.String pszMsg = null;
					int nDataReturned;
					do
					{
						// Read returns 0 only at the end of the stream, so the loop keeps going
						// until the whole body is read.
						nDataReturned = webStream.Read(pByteArray, 0, pByteArray.Length);
						if (nDataReturned > 0)
						{
							pszMsg = System.Text.Encoding.ASCII.GetString(pByteArray, 0, nDataReturned); 
							sMessage.Append(pszMsg);
						}
                    
					} while (nDataReturned > 0);
					
					//Close the Response, so that its connection is free for the next SMS Request
					webResponse.Close();
					return sMessage.ToString();
				}
				catch (System.Exception ex)
				{
					// The exception text is returned in place of a response. Because it has no
					// "<?xml", the parser treats it as TCP text, where it yields a count of 0.
					return ex.ToString();
				}            
			}        
		}//class iSMShttp

		/// <summary>
		/// One message of the iSMS inbox, as iSMSparseXML fills it in. An unfilled message keeps
		/// index 0 and empty strings.
		/// </summary>
		class iSMSmessage
		{
			public int MessageIndex;
			public String SenderNumber;
			public String Date;
			public String Time;
			public String EncodingFlag;
			public String Message;

			public iSMSmessage()
			{
				MessageIndex = 0;
				SenderNumber = "";
				Date = "";
				Time = "";
				EncodingFlag = "";
				Message = "";
			}
		}//class iSMSmessage

		/// <summary>
		/// Reads the iSMS reply to a Query Count: 'Count: N', or 'Err: NNN' when the iSMS refuses it.
		/// </summary>
		class iSMSParser
		{
			//This function returns the message count in 'iSMSresponse', or -1 when it holds no count
			public int ParseCount(String iSMSresponse)
			{
				String Response = iSMSresponse.Trim();
				int Count;
				if (Response.StartsWith("Count:") && Int32.TryParse(Response.Substring(6).Trim(), out Count))
					return Count;
				return -1;
			}//int ParseCount(String iSMSresponse)

			//This function returns the error code in an 'Err: NNN' response with its meaning from the iSMS receive API error table
			public String GetErrorDesc(String iSMSresponse)
			{
				String Response = iSMSresponse.Trim();
				if (!Response.StartsWith("Err:"))
					return "Unknown error";

				String ErrorCode = Response.Substring(4).Trim();
				switch (ErrorCode)
				{
					case "601": return ErrorCode + " Authentication Failed";
					case "602": return ErrorCode + " Parse Error";
					case "604": return ErrorCode + " Text filter longer than 280 characters";
					case "605": return ErrorCode + " Recipient Overflow";
					case "608": return ErrorCode + " Server Busy";
					case "616": return ErrorCode + " Invalid Time/Date Input";
					case "617": return ErrorCode + " Invalid Count Input";
					case "618": return ErrorCode + " Service Not Available";
					case "619": return ErrorCode + " Invalid Addressee";
					default: return "Unknown error";
				}
			}//String GetErrorDesc(String iSMSresponse)
		}//class iSMSParser
	}//namespace CS_iSMS_Receive_Multiple_API_Polling_Mode
