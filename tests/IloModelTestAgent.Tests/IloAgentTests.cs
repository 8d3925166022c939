using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using WellaNor.IloModel.Activities.Common;
using Xunit;

namespace IloModelTestAgent.Tests
{
    public sealed partial class AgentProgram
    {
        /// <summary>Sends one RIBCL request over SSL (TLS 1.0, as the agent accepts) and returns the answer without its BOM and end bytes.</summary>
        public string Send(object command, string mode)
        {
            var login = new RIBCLLOGIN { USER_LOGIN = "admin", PASSWORD = "secret" };
            // Commands whose type name starts with RIBCLLOGINRIB_INFO go under RIB_INFO. Every
            // other command goes under SERVER_INFO.
            login.Item = command.GetType().Name.StartsWith("RIBCLLOGINRIB_INFO")
                ? new RIBCLLOGINRIB_INFO { Item = command, MODE = mode }
                : (object)new RIBCLLOGINSERVER_INFO { Item = command, MODE = mode };
            var request = new StringWriter();
            new XmlSerializer(typeof(RIBCL)).Serialize(request, new RIBCL { VERSION = "2.0", LOGIN = login });
            // The validation callback accepts any certificate, because the agent's certificate is
            // self-signed.
            using (var client = new TcpClient("localhost", Port))
            using (var ssl = new SslStream(client.GetStream(), false, (s, c, ch, e) => true))
            {
                // Only TLS 1.0 is offered, with no revocation check.
                ssl.AuthenticateAsClient("localhost", null, SslProtocols.Tls, false);
                var bytes = Encoding.UTF8.GetBytes(request.ToString());
                ssl.Write(bytes, 0, bytes.Length);
                var answer = new MemoryStream();
                // Reads until the agent closes the connection, so each connection carries exactly
                // one request.
                ssl.CopyTo(answer);
                // Strips a leading BOM and trailing NUL bytes so the text can be deserialized.
                return Encoding.UTF8.GetString(answer.ToArray()).Trim('\uFEFF', '\0');
            }
        }

        public T Send<T>(object command, string mode)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(Send(command, mode)));
        }
    }

    public class IloAgentTests : IClassFixture<AgentProgram>
    {
        /// <summary>
        /// Statuses are matched as raw attribute text in the answer.
        /// </summary>
        private const string Success = "STATUS=\"0x0000\"";
        private const string Failure = "STATUS=\"0x0001\"";
        private readonly AgentProgram agent;

        public IloAgentTests(AgentProgram agent)
        {
            this.agent = agent;
        }

        private string PowerStatus()
        {
            return agent.Send<GET_HOST_POWER>(new RIBCLLOGINSERVER_INFOGET_HOST_POWER_STATUS(), "read").HOST_POWER;
        }

        [Fact]
        public void PowerStatusFollowsSetHostPower()
        {
            Assert.Contains(Success, agent.Send(new RIBCLLOGINSERVER_INFOSET_HOST_POWER { HOST_POWER = "Yes" }, "write"));
            Assert.Equal("ON", PowerStatus());
            Assert.Contains(Success, agent.Send(new RIBCLLOGINSERVER_INFOSET_HOST_POWER { HOST_POWER = "No" }, "write"));
            Assert.Equal("OFF", PowerStatus());
        }

        [Fact]
        public void ResetTurnsOnAndHoldingThePowerButtonTurnsOff()
        {
            // The mode is given in upper case here. Only the power status that follows shows that
            // the command took effect.
            agent.Send(new RIBCLLOGINSERVER_INFORESET_SERVER(), "WRITE");
            Assert.Equal("ON", PowerStatus());
            agent.Send(new RIBCLLOGINSERVER_INFOHOLD_PWR_BTN(), "WRITE");
            Assert.Equal("OFF", PowerStatus());
        }

        [Fact]
        public void HostDataHoldsTheSmbiosRecordsOfTheNamedSystem()
        {
            var records = agent.Send<GET_HOST_DATA>(new RIBCLLOGINSERVER_INFOGET_HOST_DATA(), "READ").SMBIOS_RECORD;

            // SHA-1 of the system name gives 40 hex digits, and the first 32 of them are parsed as
            // the expected cUUID.
            string hash = BitConverter.ToString(SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes("ilo1"))).Replace("-", "");
            var system = records.Single(r => r.TYPE == 1).FIELD.ToDictionary(f => f.NAME, f => f.VALUE);
            Assert.Equal(Guid.Parse(hash.Substring(0, 32)).ToString(), system["cUUID"]);
            Assert.Equal("ilo1", system["Serial Number"]);
            Assert.Matches("^[0-9]+ MB$", records.Single(r => r.TYPE == 17).FIELD.Single(f => f.NAME == "Size").VALUE);
            // Between 1 and 15 processor records (type 4) must report 100 MHz in their first
            // field.
            Assert.InRange(records.Count(r => r.TYPE == 4 && r.FIELD[0].VALUE == "100 MHz"), 1, 15);
            // The type 209 record holds two Port/MAC pairs, in that order.
            Assert.Equal(new[] { "Port", "MAC", "Port", "MAC" }, records.Single(r => r.TYPE == 209).FIELD.Select(f => f.NAME));
        }

        [Fact]
        public void CommandsInTheWrongModeOrUnknownAreRefused()
        {
            var media = new RIBCLLOGINRIB_INFOINSERT_VIRTUAL_MEDIA { DEVICE = "CDROM", IMAGE_URL = "http://localhost/boot.iso" };
            // INSERT_VIRTUAL_MEDIA needs write mode. A read-only command is refused in write mode,
            // and SET_ONE_TIME_BOOT is refused even in write mode.
            Assert.Contains(Failure, agent.Send(media, "read"));
            Assert.Contains(Success, agent.Send(media, "write"));
            Assert.Contains(Failure, agent.Send(new RIBCLLOGINSERVER_INFOGET_HOST_POWER_STATUS(), "write"));
            Assert.Contains(Failure, agent.Send(new RIBCLLOGINSERVER_INFOSET_ONE_TIME_BOOT { value = "CDROM" }, "write"));
        }

        [Fact]
        public void ProgramWithoutCertificateStopsWithItsMessage()
        {
            // This folder has no ilo.cer. Port 1 is never reached because ReadToEnd returns only
            // once the agent exits.
            var folder = Directory.CreateDirectory(Path.Combine(agent.Folder, "empty")).FullName;
            var p = Process.Start(new ProcessStartInfo(AgentProgram.Exe, "ilo2 1") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Contains("Cannot find the certificate file (ilo.cer)", p.StandardOutput.ReadToEnd());
        }
    }
}
