/*
 * A second client that registers, logs in and talks to the meeting server over its own Socket.IO
 * connection, so tests can watch what the application sends and answer as another participant. The
 * constructor runs the HTTP register and login, opens the socket and sends the keepalive login;
 * only then can Emit, Join, Command and Chat be used. Every join, leave, chat or command message
 * that arrives is tagged with its event name and queued in Received, which Got polls without
 * removing anything.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using Newtonsoft.Json.Linq;
using Quobject.SocketIoClientDotNet.Client;
using Xunit;

namespace Sunshine.Tests
{
    /// <summary>
    /// A second meeting client speaking the server's protocol directly, so that it stays apart from
    /// the program's own MeetingLogic.
    /// </summary>
    public class Peer
    {
        public string Key, Name, Nick;
        /// <summary>
        /// Socket handlers add to this queue from the socket's own threads while the test thread
        /// reads it, which is why it is a concurrent queue. Messages are never removed, so one peer
        /// sees everything it has received since it connected.
        /// </summary>
        public readonly ConcurrentQueue<JObject> Received = new ConcurrentQueue<JObject>();
        private Socket socket;

        public Peer(string _name, string _nick)
        {
            Name = _name;
            Nick = _nick;
            string web = AppFixture.WEB;
            Dictionary<string, string> param = new Dictionary<string, string>();
            // The register result is ignored, so a name that already exists from an earlier run
            // still goes on to log in.
            http.GET(web + "register", new Dictionary<string, string> { { "name", Name }, { "pwd", "pw" }, { "nick", Nick }, { "invitecode", "1001" } }, 5000);
            // The login answer is split into param, which supplies the session key and the node
            // server address used below.
            http.SPLIT(http.GET(web + "login", new Dictionary<string, string> { { "name", Name }, { "pwd", "pw" } }, 5000), ref param);
            Key = param["key"];

            // ForceNew keeps this connection apart from any other socket in the process.
            // AutoConnect is off so every handler is attached before Connect runs.
            IO.Options options = new IO.Options { ForceNew = true, AutoConnect = false, Transports = ImmutableList.Create("websocket") };
            socket = IO.Socket(param["node_server"], options);
            foreach (string ev in new[] { "join", "leave", "chat", "command" })
            {
                string name = ev;
                // Each payload gets an "event" field naming the event it came in on, which is what
                // Got matches against.
                socket.On(name, data => { JObject o = (JObject)data; o["event"] = name; Received.Enqueue(o); });
            }
            bool connected = false;
            socket.On(Socket.EVENT_CONNECT, () => connected = true);
            socket.Connect();
            Assert.True(AppFixture.WaitFor(() => connected));
            // The socket only counts as this user's after this keepalive login carries the key
            // from the HTTP login.
            Emit("login", "keepalive", "key=" + Key + "&ip=127.0.0.1&port=5002&type=client");
        }

        private JObject Me()
        {
            return new JObject { { "key", Key }, { "name", Name }, { "nick", Nick } };
        }

        public void Emit(string _event, string _field, string _value, string _group = null)
        {
            // The group field is added only when one is given, so a plain Emit sends just "from"
            // and the one named field.
            JObject o = new JObject { { "from", Me() }, { _field, _value } };
            if (_group != null) o["group"] = _group;
            socket.Emit(_event, o);
        }

        public void Join(int _meetingId)
        {
            // The server reads only the group of a join, so the field here is a placeholder with
            // an empty value.
            Emit("join", "dummy", "", _meetingId.ToString());
        }

        public void Command(int _meetingId, string _command, string _content)
        {
            socket.Emit("command", new JObject { { "from", Me() }, { "group", _meetingId.ToString() }, { "command", _command }, { "content", _content } });
        }

        public void Chat(int _meetingId, string _message)
        {
            socket.Emit("chat", new JObject { { "from", Me() }, { "to", new JObject { { "key", "all" } } }, { "group", _meetingId.ToString() }, { "message", _message } });
        }

        public bool Got(string _event, System.Func<JObject, bool> _match)
        {
            // WaitFor polls this scan of the whole queue, so a message that arrived before the
            // call also counts as a match.
            return AppFixture.WaitFor(() => { foreach (JObject o in Received) if ((string)o["event"] == _event && _match(o)) return true; return false; });
        }

        public void Close()
        {
            socket.Disconnect();
            socket.Close();
        }
    }
}
