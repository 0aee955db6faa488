using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using BaseClasses.Models.Mail;
using Mail;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// Part 019 Mail: the sender the factory picks for a login-and-password configuration sends the
	/// message over SMTP to the server the settings name, here a one-message listener on 127.0.0.1.
	/// </summary>
	public class MailTests
	{
		/// <summary>Answers one SMTP session and keeps the recipients and the Subject header it got.</summary>
		private sealed class SmtpListener
		{
			private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			public readonly List<string> Recipients = new List<string>();
			public string Subject;
			public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

			public Task Start()
			{
				listener.Start();
				return Task.Run(() =>
				{
					using (TcpClient client = listener.AcceptTcpClient())
					using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
					using (var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
					{
						writer.WriteLine("220 localhost ESMTP");
						string line;
						while ((line = reader.ReadLine()) != null)
						{
							string command = line.ToUpperInvariant();
							if (command.StartsWith("EHLO")) { writer.WriteLine("250-localhost"); writer.WriteLine("250 8BITMIME"); }
							else if (command.StartsWith("RCPT TO:")) { Recipients.Add(line.Substring(8).Trim(' ', '<', '>')); writer.WriteLine("250 OK"); }
							else if (command.StartsWith("DATA"))
							{
								writer.WriteLine("354 End with .");
								while ((line = reader.ReadLine()) != null && line != ".")
									if (Subject == null && line.StartsWith("Subject:")) Subject = line.Substring(8).Trim();
								writer.WriteLine("250 OK");
							}
							else if (command.StartsWith("QUIT")) { writer.WriteLine("221 Bye"); break; }
							else writer.WriteLine("250 OK");
						}
					}
					listener.Stop();
				});
			}
		}

		[Theory]
		[InlineData(true, typeof(MailKitSmtpMailSender))]
		[InlineData(false, typeof(DefaultSmtpMailSender))]
		public async Task Factory_sender_delivers_message_to_configured_smtp_server(bool useMailKit, System.Type senderType)
		{
			var server = new SmtpListener();
			Task session = server.Start();
			var config = new MailConfiguration(new MailAddress("biuro@example.com"), "127.0.0.1", false, null, null, server.Port, false)
			{
				UseMailKit = useMailKit,
				MetodaAutoryzacji = MailConfiguration.MetodaAutoryzacjiUserPass,
				TimeOut = 10000
			};
			var message = new MailMessage("biuro@example.com", "klient@example.com", "Faktura FV 1/2026", "W załączeniu faktura.");

			var sender = new MailSenderFactory().CreateMailSender(config);
			SendMailResponse response = await sender.SendEmailAsync(config, message);
			await Task.WhenAny(session, Task.Delay(10000));

			Assert.IsType(senderType, sender);
			Assert.True(response.Succeed, response.ErrorMessage);
			Assert.Equal(new[] { "klient@example.com" }, server.Recipients);
			Assert.Equal("Faktura FV 1/2026", server.Subject);
		}

		[Fact]
		public async Task MailKit_sender_reports_unreachable_server_as_failed_response()
		{
			var closed = new TcpListener(IPAddress.Loopback, 0);
			closed.Start();
			int port = ((IPEndPoint)closed.LocalEndpoint).Port;
			closed.Stop();
			var config = new MailConfiguration(new MailAddress("biuro@example.com"), "127.0.0.1", false, null, null, port, false);

			SendMailResponse response = await new MailKitSmtpMailSender().SendEmailAsync(config, new MailMessage("biuro@example.com", "klient@example.com", "Temat", "Treść"));

			Assert.False(response.Succeed);
			Assert.False(string.IsNullOrEmpty(response.ErrorMessage));
		}

		/// <summary>The queue manager disposes whether it was never started or its loops still run.</summary>
		[Fact]
		public void Mail_manager_disposes_before_start_and_while_its_loops_run()
		{
			new MailManager().Dispose();

			var started = new MailManager();
			started.StartManager();
			started.Dispose();
		}
	}
}
