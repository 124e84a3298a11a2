using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Threading;
using Velnotro.Common.Mail.DotNetOpenMail;

namespace Velnotro.Common.Mail.DotNetOpenMail
{
	/// <include file='SmtpProxy.xml' path='//Class[@name="SmtpProxy"]/ClassDefinition/*' />
	internal class SmtpProxy : TcpClient, ISmtpProxy
	{
        /* PRIVATE METHODS AND FIELDS */
		internal static readonly string ENDOFLINE				= "\r\n";
        private static readonly string SERVER_LOG_PROMPT        =     "READ> ";
        private static readonly string CLIENT_LOG_PROMPT        =     "SENT> ";


        private SmtpServer _smtpserver                          = null;
        private bool _isConnected                               = false;
        private bool _captureConversation                       = false;


        /// <summary>
		/// Constructor
		/// </summary>
        private SmtpProxy(SmtpServer smtpserver)
		{
			_smtpserver = smtpserver;
		}


        /// <summary>
		/// Creates an instance of the SMTP proxy.
		/// </summary>
        /// <param name="smtpserver">SMTPServer object with server information.</param>
		/// <returns>An SmtpProxy instance.</returns>
		public static SmtpProxy GetInstance(SmtpServer smtpserver)
		{
			return new SmtpProxy(smtpserver);
		}


        /// <include file='SmtpProxy.xml' path='//Class[@name="SmtpProxy"]/Open/*' />
		public SmtpResponse Open()
		{            
			// Assign timeout value
			this.ReceiveTimeout							= _smtpserver.ServerTimeout;
			
			IPEndPoint ipEndPoint						= _smtpserver.GetIPEndPoint();
			try
			{
				Connect(ipEndPoint);
			}
			catch(Exception ex)
			{
				throw new MailException("Could not connect to " + ipEndPoint, ex);
			}
			_isConnected								= true;
            return ReadSmtpResponse();
		}


        /// <include file='SmtpProxy.xml' path='//Class[@name="SmtpProxy"]/Helo/*' />
		public SmtpResponse Helo(string localHostName) 
		{
			if (!_isConnected)
				throw new MailException("The connection is closed.");		
			string command = "HELO " + localHostName + SmtpProxy.ENDOFLINE;
			Write(command);
            return ReadSmtpResponse();
		}

        /// <include file='SmtpProxy.xml' path='//Class[@name="SmtpProxy"]/Ehlo/*' />
		public EhloSmtpResponse Ehlo(string localHostName)
		{
			// RFC821 p22,25.
			// This command and an OK reply to it confirm that both the sender-SMTP and the receiver-SMTP
			// are in the initial state, that is, there is no transaction in progress and all state tables
			// and buffers are cleared.
			if (!_isConnected)
				throw new MailException("The connection is closed.");						
			string command = "EHLO " + localHostName + SmtpProxy.ENDOFLINE;
			Write(command);
			return ReadEhloSmtpResponse();
		}

        /// <include file='SmtpProxy.xml' path='//Class[@name="SmtpProxy"]/MailFrom/*' />
		public SmtpResponse MailFrom(EmailAddress mailfrom) 
		{
			// RFC821 p30.
			// This command tells the SMTP-receiver that a new mail transaction is starting and to reset all
			// its state tables and buffers, including any recipients or mail data.
			if (!_isConnected)
				throw new MailException("The connection is closed.");		
			
			string command = "MAIL FROM: <" + mailfrom.Email + ">" + SmtpProxy.ENDOFLINE;
			Write(command);
			return ReadSmtpResponse();
		}

        /// <include file='SmtpProxy.xml' path='//Class[@name="SmtpProxy"]/RcptTo/*' />
		public SmtpResponse RcptTo(EmailAddress rcpttoaddress) 
		{
			// This command tells the SMTP-receiver to expect a recipient address and if everything
			// is OK will add the forward-path to the list of recipients.
			// This command may be used several times in a mail transaction.
			if (!_isConnected)
				throw new MailException("The connection is closed.");		
			
			string command = "RCPT TO: <" + rcpttoaddress.Email + ">" + SmtpProxy.ENDOFLINE;
			Write(command);
			return ReadSmtpResponse();
		}

        /// <include file='SmtpProxy.xml' path='//Class[@name="SmtpProxy"]/Data/*' />
		public SmtpResponse Data() 
		{
			// This command tells the SMTP-receiver that this is the beginning of the mail text.
			// All of the following lines up to but not including the specialized end-of-mail line
			// of a single period will be treated as mail text.
			if (!_isConnected)
				throw new MailException("The connection is closed.");		
			
			string command = "DATA" + ENDOFLINE;
			Write(command);
			return ReadSmtpResponse();
		}


        /// <include file='SmtpProxy.xml' path='//Class[@name="SmtpProxy"]/WriteData/*' />
		public SmtpResponse WriteData(string message) 
		{
			if (!_isConnected)
				throw new MailException("The connection is closed.");		
			
            StringReader sr = new StringReader(message);
			string line = null;
			while ((line = sr.ReadLine()) != null) 
			{
				if (line.Length > 0 && line[0] == '.') 
				{
					Write( "." + line + ENDOFLINE);
				}
				else 
				{
					Write( line + ENDOFLINE);
				}
			}      
			Write( ENDOFLINE + "." + ENDOFLINE);
			return ReadSmtpResponse();
		}

        
        private SmtpResponse ReadSmtpResponse()
        {
            string response                             = ReadResponse();
            if(response.Length < 3)
                throw new MailException("Invalid response from server: \"" + response + "\"");
            
            string responseCodeString                   = response.Substring( 0, 3 );
            string responseMessage                      = "";
            if(response.Length > 4)
                responseMessage                         = response.Substring(4);

            try
            {
                int responseCode                        = Convert.ToInt32(responseCodeString);
                return new SmtpResponse(responseCode, responseMessage);
            }
            catch
            {
                throw new MailException("Could not understand response from server: " + response);
            }            
        }


        /*
         * Sample response
         * 250-Hello [127.0.0.1]
         * 250-TURN
         * 250-SIZE
         * 250-ETRN
         * 250-PIPELINING
         * 250-DSN
         * 250-VRFY
         * 250-ENHANCEDSTATUSCODES
         * 250-8bitmime
         * 250 OK
         */
        private EhloSmtpResponse ReadEhloSmtpResponse()
        {
            EhloSmtpResponse response                   = new EhloSmtpResponse();
            string strResponse                          = this.ReadResponse();

            // response is a multi-line response
            StringReader sr								= new StringReader(strResponse);
            string tmp                                  = null;
            while((tmp = sr.ReadLine()) != null)
            {
                try
                {
                    string msg                          = string.Empty;
                    if(tmp.Length > 4)
                        msg                             = tmp.Substring(4).Trim();

                    int	responseCode					= Convert.ToInt32(tmp.Substring(0,3));
                    if(responseCode == 250){
                        if( msg.ToLower().IndexOf("auth") == 0 )
                        {
                            if(msg.Length > 4)
                            {
                                string[]	availabletypes	= msg.Substring(5).Split(' ');
                                foreach(string availabletype in availabletypes)
                                {
                                    response.AddAvailableAuthType(availabletype.ToLower());
                                }
                            }
                        }							
                    }
                    else
                    {
                        response.ResponseCode           = responseCode;
                        response.Message                = msg;
                        return response;
                    }
                }
                catch
                {
                    throw new MailException("Could not understand response from server: " + strResponse);
                }
            }
            response.ResponseCode                       = 250;
            response.Message                            = "OK";
            return response;
        }

        /// <include file='SmtpProxy.xml' path='//Class[@name="SmtpProxy"]/Auth/*' />
        public SmtpResponse Auth(string authtype)
        {
            if (!_isConnected)
                throw new MailException("The connection is closed.");						
            Write("AUTH " + authtype + ENDOFLINE);
            return ReadSmtpResponse();
        }

        /// <include file='SmtpProxy.xml' path='//Class[@name="SmtpProxy"]/SendString/*' />
        public SmtpResponse SendString(string str)
        {
            if (!_isConnected)
                throw new MailException("The connection is closed.");						
            Write(str + ENDOFLINE);
            return ReadSmtpResponse();
        }


		/*============================================================================*/
        private void Write(string message)
        {
			try
			{
                _smtpserver.OnLogWriteSmtp(this, message);
                if(_captureConversation)
                {
                    _smtpserver.AppendConversation(CLIENT_LOG_PROMPT + message);
                }

                ASCIIEncoding asciiEncoding				= new ASCIIEncoding();//ASCII
                byte[] sendbuf							= new byte[1024]; 
                sendbuf									= asciiEncoding.GetBytes(message);
                
                NetworkStream ns						= GetStream();
				if (!ns.CanWrite)
					throw new MailException("Stream could not be opened for writing.");

				ns.Write(sendbuf, 0, sendbuf.Length);
            
			}
			catch (Exception ex)
			{
				throw new MailException("Error while sending data to the server: " + ex.Message, ex);
			}        
		}

        /// <include file='SmtpProxy.xml' path='//Class[@name="SmtpProxy"]/Close/*' />
        void ISmtpProxy.Close()
		{
			Close();
		}


        /// <include file='SmtpProxy.xml' path='//Class[@name="SmtpProxy"]/Quit/*' />
        public SmtpResponse Quit()
        {
            if (!_isConnected)
                throw new MailException("The connection is closed.");						
            Write("QUIT" + ENDOFLINE);
            return ReadSmtpResponse();
        }

		/*============================================================================*/
		private string ReadResponse() 
		{
			try	
			{
                // wait until the server sends its response
                Regex regResponse                           = new Regex(@"\d{3}\s.+");
                string response                             = string.Empty;

                ASCIIEncoding asciiEncoding                 = new ASCIIEncoding();//ASCII
                byte[] readbuf                              = new byte[1024];

                NetworkStream ns                            = GetStream();
				if (!ns.CanRead)
					throw new MailException("Stream could not be read.");
                int numBytesRead                            = 0;
                int iTotalSleepTime                         = 0;
                do
                {
                    if(ns.DataAvailable)
                    {
                        numBytesRead                        = ns.Read(readbuf, 0, readbuf.Length);
                        response                            += asciiEncoding.GetString(readbuf, 0, numBytesRead);
                    }

                    iTotalSleepTime                         += 100;
                    if(iTotalSleepTime > _smtpserver.ServerTimeout)
                        throw new MailException("Multiline server response timed out");
                    Thread.Sleep(100);
                }while(!regResponse.IsMatch(response));
            
                
                _smtpserver.OnLogReceiveSmtp(this, response);
                if(_captureConversation)
                {
                    _smtpserver.AppendConversation(SERVER_LOG_PROMPT + response);
                }

                return response;

			}
			catch (Exception ex)
			{
				throw new MailException("Error while receiving data from server: " + ex.Message, ex);
			}        
		}
        
        /// <include file='SmtpProxy.xml' path='//Class[@name="SmtpProxy"]/CaptureSmtpConversation/*' />
        public bool CaptureSmtpConversation
        {
            get
            {
                return _captureConversation;
            }
            set
            {
                _captureConversation                    = value;
            }
        }
    }
}
