/*
 * Tests Updater.CheckVersion and checkSHA against a local HTTPS server from UpdateServer.Program
 * that offers a version and a file. CheckAgainst sends the updater's requests through the default
 * proxy to that server. It also sets a certificate callback, then restores both global settings in
 * finally so later requests are unaffected. checkSHA runs after a CheckAgainst call, because the
 * hash it compares with comes from the server.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;
using Updater = Stardew_Valley_Save_Editor2.Updater.Updater;

namespace StardewValleySaveEditor2.Tests
{
    public class UpdaterTests
    {
        /// <summary>
        /// Asks the stand-in server offering the version, through the proxy setting the program
        /// honours, as http_proxy does under Mono. Trusted, its certificate is the one accepted;
        /// else none is.
        /// </summary>
        private static bool CheckAgainst(string offered, string file, string current, bool trusted = true)
        {
            // Port 0 lets the system pick a free port; LocalEndpoint then gives the real address
            // for the proxy URL.
            TcpListener server = UpdateServer.Program.Start(0, offered, file);
            // The current proxy is kept so finally can put it back.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            try
            {
                WebRequest.DefaultWebProxy = new WebProxy("http://" + server.LocalEndpoint);
                // The callback is process-wide. With trusted false it rejects every certificate,
                // so the connection fails and CheckVersion answers false.
                ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                    trusted && certificate.GetCertHashString() == UpdateServer.Program.Certificate.GetCertHashString();
                return Updater.CheckVersion(current);
            }
            finally
            {
                // Cleared so no later test inherits this certificate check.
                ServicePointManager.ServerCertificateValidationCallback = null;
                WebRequest.DefaultWebProxy = proxy;
                server.Stop();
            }
        }

        [Fact]
        public void CheckVersionAnswersTrueOnlyForANewerServerVersion()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "updater");
            Assert.True(CheckAgainst("1.0.1", file, "1.0.0"));
            // An equal version answers false, so only a strictly newer one counts.
            Assert.False(CheckAgainst("1.0.0", file, "1.0.0"));
            // A server that can't show the trusted certificate offers nothing.
            Assert.False(CheckAgainst("1.0.1", file, "1.0.0", trusted: false));
        }

        [Fact]
        public void CheckShaComparesTheFileWithTheHashTheServerSent()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "updater");
            string other = Path.GetTempFileName();
            File.WriteAllText(other, "tampered");
            // This call fetches the server's hash for the file, which checkSHA needs.
            Assert.True(CheckAgainst("2.0", file, "1.0.0"));
            Assert.True(Updater.checkSHA(file));
            // Different content gives a different hash, so the check fails.
            Assert.False(Updater.checkSHA(other));
        }
    }
}
