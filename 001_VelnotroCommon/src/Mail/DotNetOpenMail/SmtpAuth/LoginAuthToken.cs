/*
 * Runs the SMTP AUTH LOGIN exchange for one user. It asks the server for the login mechanism, then
 * sends the user name and then the password, each Base64-encoded from ISO-8859-1 bytes. Each step
 * must get the SMTP 334 reply before the next is sent. Any other reply ends the exchange at once,
 * and that response is returned to the caller.
 */
using Velnotro.Common.Mail.DotNetOpenMail.Encoding;

namespace Velnotro.Common.Mail.DotNetOpenMail.SmtpAuth
{
	internal class LoginAuthToken:ISmtpAuthToken
	{
		string _userName;
		string _password;
		System.Text.Encoding _charEncoding = System.Text.Encoding.GetEncoding("iso-8859-1");

		public LoginAuthToken(string userName, string password)
		{
			this._userName = userName;
			this._password = password;
		}

		public string Password
		{
			get { return this._password; }
			set { this._password = value; }
		}

		public string UserName
		{
			get { return this._userName; }
			set { this._userName = value; }
		}

		public SmtpResponse Negotiate(ISmtpProxy smtpProxy, string[] supportedAuthTypes)

		{
			SmtpResponse response;

			response = smtpProxy.Auth("login");
			if (response.ResponseCode != 334)
				return response;

			Base64Encoder encoder = Base64Encoder.GetInstance();

			response = smtpProxy.SendString (encoder.EncodeString (this.UserName, _charEncoding));
			if (response.ResponseCode != 334)
				return response;

			response = smtpProxy.SendString (encoder.EncodeString (this.Password, this._charEncoding));
			if (response.ResponseCode != 334)
				return response;

			return response;
		}
	}
}
