using System;
using System.Net;
using System.Net.Sockets;
using WellaNor.Tools.PrereqChecker;
using Xunit;

public class PrereqCheckerTests
{
    [Fact]
    public void SqlTcpCheckIsOkOnlyWhenThePortAnswers()
    {
        // Port 0 lets the OS pick a free port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;

        CheckerRules open = PrereqCheckerMainForm.RunCheck("MssqlTcpStatusCheck;HostName=127.0.0.1;PortNumber=" + port);
        // Once the listener stops, the same port refuses connections.
        listener.Stop();
        CheckerRules closed = PrereqCheckerMainForm.RunCheck("MssqlTcpStatusCheck;HostName=127.0.0.1;PortNumber=" + port);

        Assert.Equal(new[] { "TCPIP", "OK", "Enabled" }, new[] { open.RuleName, open.Status, open.Result });
        // A closed port is reported as a warning, not an error.
        Assert.Equal(new[] { "Warning", "Disabled" }, new[] { closed.Status, closed.Result });
    }

    [Fact]
    public void IisCountsAsRunningOnlyWhenItAnswersOk()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        string prefix = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
        // The free port is released here so HttpListener can bind it.
        listener.Stop();
        using (var http = new HttpListener())
        {
            http.Prefixes.Add(prefix);
            http.Start();
            // Each BeginGetContext answers exactly one request, with the default status of 200.
            http.BeginGetContext(r => http.EndGetContext(r).Response.Close(), null);
            Assert.True(IisServerCheckHelper.IsIis7ServerRunning(new Uri(prefix)));
            http.BeginGetContext(r => { var response = http.EndGetContext(r).Response; response.StatusCode = 404; response.Close(); }, null);
            Assert.False(IisServerCheckHelper.IsIis7ServerRunning(new Uri(prefix)));
        }
    }

    [Fact]
    public void UnknownServerFeatureFailsBeforeAskingWmi()
    {
        // The feature id is checked before WMI is queried, and an unknown id throws
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => PrereqCheckerMainForm.RunCheck("ServerFeatureCheck;ServerFeatureId=Dhcp"));
    }
}
