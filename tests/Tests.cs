/*
 * Tests the scripts without a real network. One test checks that a single update at speed 1 leaves
 * y at 1.8. The other two point the static default web proxy at a loopback port, which either
 * gives a minimal HTTP 200 reply or is closed, and expect the text "true" or "false".
 */
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void UpdateRaisesY()
    {
        var move = new MoveY { speed = 1 };
        Time.deltaTime = 0.02f;
        move.Update();
        Assert.Equal(1.8, move.transform.position.y, 5);
    }

    [Fact]
    public void AwakeShowsTrueWhenAServerAnswers()
    {
        // Port 0 lets the system pick a free port, read back through LocalEndpoint.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Task.Run(() =>
        {
            using var client = listener.AcceptTcpClient();
            var stream = client.GetStream();
            // Reads the incoming request before sending an empty 200 reply.
            stream.Read(new byte[4096]);
            stream.Write("HTTP/1.1 200 OK\r\nContent-Length: 0\r\n\r\n"u8);
        });
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        var check = new CheckInternet { internetText = new TextMesh() };
        check.Awake();
        listener.Stop();
        Assert.Equal("true", check.internetText.text);
    }

    [Fact]
    public void CheckReturnsFalseWhenNothingAnswers()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        // Stopping the listener first leaves the proxy port refusing connections, so nothing
        // answers.
        listener.Stop();
        var check = new CheckInternet { internetText = new TextMesh() };
        Assert.False(check.CheckForInternetConnection());
        Assert.Equal("false", check.internetText.text);
    }
}
