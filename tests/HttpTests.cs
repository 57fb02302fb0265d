/*
 * Checks the http helpers and PingHelper on their own, without the shared window. SPLIT is checked
 * on encoded and empty bodies. GET is checked against a one-request HttpListener and then against
 * a port with no listener. PingHelper's loss rate and delay are checked with no host and with
 * loopback.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;

namespace Sunshine.Tests
{
    public class HttpTests
    {
        [Fact]
        public void SplitDecodesPairsAndIgnoresEmptyBody()
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            // Four pieces go in. "flag" has no '=' and is dropped, which leaves 3.
            // Percent-decoding happens per value after splitting, so %26 and %3D come back as '&'
            // and '=' inside message.
            http.SPLIT("state=0&nick=%E5%BC%A0%E4%B8%89&message=a%26b%3Dc&flag", ref param);
            Assert.Equal(3, param.Count);
            Assert.Equal("张三", param["nick"]);
            Assert.Equal("a&b=c", param["message"]);

            Dictionary<string, string> empty = new Dictionary<string, string>();
            http.SPLIT("", ref empty);
            Assert.Empty(empty);
        }

        [Fact]
        public void GetSendsEncodedQueryAndReturnsNullWhenNobodyListens()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:18095/");
            listener.Start();
            // Serves exactly one request, echoing its path and the decoded name parameter, then
            // ends so that Join returns.
            Thread serve = new Thread(() =>
            {
                HttpListenerContext ctx = listener.GetContext();
                byte[] body = Encoding.UTF8.GetBytes("path=" + ctx.Request.Url.AbsolutePath + "&name=" + ctx.Request.QueryString["name"]);
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            });
            serve.Start();

            string res = http.GET("http://127.0.0.1:18095/control/login", new Dictionary<string, string> { { "name", "张 三&" } }, 5000);
            serve.Join();
            listener.Close();
            // The space and '&' in the name survive encoding by GET and decoding by the listener.
            Assert.Equal("path=/control/login&name=张 三&", res);

            // The listener is closed, so nothing answers and GET gives null within its 2000 ms
            // timeout.
            Assert.Null(http.GET("http://127.0.0.1:18095/control/login", new Dictionary<string, string>(), 2000));
        }

        [Fact]
        public void PingHelperCountsLossAndMeasuresLoopback()
        {
            // With a null host every probe is expected to be lost, so LOSTRATE reaches 100.
            PingHelper.Instance().StartPingThread(null, 50);
            Assert.True(AppFixture.WaitFor(() => PingHelper.Instance().LOSTRATE == 100));

            // Restarting with loopback must bring the rate under 100, with a delay below 10 in
            // PingHelper's own units.
            PingHelper.Instance().StartPingThread("127.0.0.1", 50);
            Assert.True(AppFixture.WaitFor(() => PingHelper.Instance().LOSTRATE < 100));
            Assert.True(PingHelper.Instance().DELAY < 10);
            PingHelper.Instance().StopPingThread();
        }
    }
}
