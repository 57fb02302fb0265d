/*
 * Maintains one Socket.IO connection for meeting messaging and passes traffic in both directions.
 * Start opens a websocket-only socket and binds handlers that turn incoming login, logout, join,
 * leave, chat and command payloads into UserInfo objects for the MeetingLogic singleton. The
 * outgoing methods wrap the caller's identity and their arguments in JObject bodies, emit them
 * only while connected, and return whether they emitted. Two fields carry state across connection
 * changes: the last login body is re-sent after a reconnect, and a meeting id recorded while
 * offline is joined once a login event arrives. The intended order is Start, then Login, then the
 * meeting calls.
 */
using System;
using Quobject.SocketIoClientDotNet.Client;
using Quobject.EngineIoClientDotNet.Client.Transports;
using System.Web;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Sunshine;

namespace MainForm
{
	public class MessageCenter
	{
		/// <summary>
		/// Caller identity used as "from" in every outgoing body; it stays empty until Start copies
		/// the name, key and nick.
		/// </summary>
		private JObject me=new JObject();
		/// <summary>
		/// Fixed addressees built by the constructor: web is the server target for login and
		/// commands, all is the broadcast target for chat.
		/// </summary>
		private JObject web=new JObject();
		private JObject all=new JObject();
		/// <summary>
		/// Stays null until Login runs; the reconnect handler re-emits it only when it is set.
		/// </summary>
		private JObject loginStruct=null;
		private UserInfo userInfo;
		/// <summary>
		/// An empty string means no meeting is waiting to be joined.
		/// </summary>
		private string currentMeeting="";
		private Socket socket=null;
		private bool login=false;
		private bool connected;
		public bool Connected
		{
			set { this.connected=value;}
			get{ return this.connected;}
		}
		public MessageCenter()
		{
			web["key"]="webserver";
			web["name"]="webserver";
			web["nick"]="webserver";
			all["key"]="all";
			all["name"]="all";
			all["nick"]="all";
		}
		/// <summary>
		/// Socket is nulled so later sends return false. loginStruct and currentMeeting are kept,
		/// so a later Start still has a pending meeting. The handlers go first, so that a late
		/// event of the closed socket cannot mark the next connection disconnected.
		/// </summary>
		public void Stop(){
			if (socket!=null) {
				socket.Off();
				socket.Disconnect();
				socket.Close();
				Connected=false;
				login=false;
				socket = null;
			}
		}
		/// <summary>
		/// Must run before Login, which reads userInfo.Company. AutoConnect is off, so the explicit
		/// Connect call at the end opens the connection.
		/// </summary>
		public void Start(String _uri, UserInfo _userInfo){
			userInfo=_userInfo;
			//创建socket连接
			Quobject.SocketIoClientDotNet.Client.IO.Options ioOptions=new Quobject.SocketIoClientDotNet.Client.IO.Options{
				IgnoreServerCertificateValidation=false,
				AutoConnect=false,
				ForceNew=true,
				Reconnection=true,
			};
			// Restricts the client to the websocket transport, so it never falls back to polling.
			ioOptions.Transports=System.Collections.Immutable.ImmutableList.Create<String>("websocket");
			socket=Quobject.SocketIoClientDotNet.Client.IO.Socket(_uri, ioOptions);
			me["name"]=userInfo.Name;
			me["key"]=userInfo.Key;
			me["nick"]=userInfo.Nick;
			//对各类事件进行预先绑定
			socket.On(Socket.EVENT_CONNECT, () => {
				Connected=true;
				MeetingLogic.Instance().ConnectNote();
			});
			socket.On(Socket.EVENT_RECONNECT, () => {
				Console.WriteLine("Reconnected !");
				// Re-sends the saved login body so the server knows the user again after the link
				// drops. The plain connect handler does not do this.
				if (loginStruct!=null)
				{
					if (socket!=null) {
						socket.Emit("login",loginStruct);
					}
				}
				Connected=true;
			});
			socket.On(Socket.EVENT_DISCONNECT, () => {
				Console.WriteLine("Disconnected ...");
				Connected=false;
				MeetingLogic.Instance().DisconnectNote();
			});
			socket.On("login", (data)=>{
				Console.WriteLine(data);
				// Like the logout, join and leave handlers, this expects a JObject with a "from"
				// object holding key, name and nick.
				JObject jsonObj=(JObject)data;
				JObject from=(JObject)jsonObj["from"];
				UserInfo fromUser=new UserInfo();
				fromUser.Key=from["key"].ToString();
				fromUser.Name=from["name"].ToString();
				fromUser.Nick=from["nick"].ToString();
				MeetingLogic.Instance().LoginNote(fromUser,true);
				// Retries a join that JoinMeeting recorded while offline. If the socket is still
				// disconnected, the id stays recorded.
				if (currentMeeting!="") {
					this.JoinMeeting(currentMeeting);
				}
			});
			socket.On("logout", (data)=>{
				Console.WriteLine(data);
				JObject jsonObj=(JObject)data;
				JObject from=(JObject)jsonObj["from"];
				UserInfo fromUser=new UserInfo();
				fromUser.Key=from["key"].ToString();
				fromUser.Name=from["name"].ToString();
				fromUser.Nick=from["nick"].ToString();
				MeetingLogic.Instance().LoginNote(fromUser,false);
			});
			socket.On("join", (data)=>{
				Console.WriteLine(data);
				JObject jsonObj=(JObject)data;
				JObject from=(JObject)jsonObj["from"];
				UserInfo fromUser=new UserInfo();
				fromUser.Key=from["key"].ToString();
				fromUser.Name=from["name"].ToString();
				fromUser.Nick=from["nick"].ToString();
				MeetingLogic.Instance().JoinNote(fromUser,true);
			});
			socket.On("leave", (data)=>{
				Console.WriteLine(data);
				JObject jsonObj=(JObject)data;
				JObject from=(JObject)jsonObj["from"];
				UserInfo fromUser=new UserInfo();
				fromUser.Key=from["key"].ToString();
				fromUser.Name=from["name"].ToString();
				fromUser.Nick=from["nick"].ToString();
				MeetingLogic.Instance().JoinNote(fromUser,false);
			});
			//chat message
			//	{
			//			   from: {
			//			      name: name,
			//			      key: key
			//			   },
			//			   to: {
			//			      name: name,
			//			      key: key
			//			   },
			//			   group: key,                        /* 会议唯一值 */
			//			   message: message,           /* 信息 */
			//	}
			socket.On("chat", (data)=>{
				JObject jsonObj=(JObject)data;
				JObject from=(JObject)jsonObj["from"];
				// Unlike the format sketched above, "to" must also carry nick, and all four
				// top-level fields must be present.
				JObject to=(JObject)jsonObj["to"];
				String group=jsonObj["group"].ToString();
				String content=jsonObj["message"].ToString();
				UserInfo fromUser=new UserInfo();
				fromUser.Key=from["key"].ToString();
				fromUser.Name=from["name"].ToString();
				fromUser.Nick=from["nick"].ToString();
				UserInfo toUser=new UserInfo();
				toUser.Key=to["key"].ToString();
				toUser.Name=to["name"].ToString();
				toUser.Nick=to["nick"].ToString();
				MeetingLogic.Instance().ChatMessageNote(group, fromUser, toUser, content);
			});
			//请求演示message
			//	{
			//			   from: {
			//			      name: name,
			//			      key: key
			//			   },
			//			   to: {
			//			      name: name,
			//			      key: key
			//			   },
			//			   group: 会议唯一值
			//			   command: 请求类型
			//			   content: 请求内容
			//			}
			socket.On("command", (data)=>{
				JObject jsonObj=(JObject)data;
				JObject from=(JObject)jsonObj["from"];
				JObject to=(JObject)jsonObj["to"];
				String group=jsonObj["group"].ToString();
				String command=jsonObj["command"].ToString();
				String content=jsonObj["content"].ToString();
				UserInfo fromUser=new UserInfo();
				fromUser.Key=from["key"].ToString();
				fromUser.Name=from["name"].ToString();
				fromUser.Nick=from["nick"].ToString();
				UserInfo toUser=new UserInfo();
				toUser.Key=to["key"].ToString();
				toUser.Name=to["name"].ToString();
				toUser.Nick=to["nick"].ToString();
				MeetingLogic.Instance().CommandNote(group, fromUser, toUser, command, content);
			});
			// Connected only once every handler is bound, so the connect event cannot be missed.
			socket.Connect();
		}
		//登录统计服务器
		public Boolean Login(Dictionary<String, String> paramList)
		{
			System.Text.Encoding code = System.Text.Encoding.GetEncoding("utf-8");
			// Builds an application/x-www-form-urlencoded string in dictionary enumeration order.
			// For example, {"a":"1 2","b":"x"} becomes "a=1+2&b=x". An empty dictionary gives "".
			String keepalive="";
			if(paramList.Count!=0)
			{
				bool flag = true;
				foreach(KeyValuePair<String,String> keyValue in paramList)
				{
					if(flag)
					{
						keepalive=HttpUtility.UrlEncode(keyValue.Key.ToString(), code)+"="+HttpUtility.UrlEncode(keyValue.Value.ToString(), code);
						flag = false;
					}
					else
					{
						keepalive+="&"+HttpUtility.UrlEncode(keyValue.Key.ToString(), code)+"="+HttpUtility.UrlEncode(keyValue.Value.ToString(), code);
					}
				}
			}
			// The body is saved even when the send fails, so a later reconnect event still
			// delivers it.
			loginStruct=new JObject();
			loginStruct["from"]=me;
			loginStruct["to"]=web;
			// Joins the id and name with a colon, so id 12 and name Demo give "12:Demo".
			loginStruct["company"]=userInfo.Company.CompanyID+":"+userInfo.Company.CompanyName;
			loginStruct["keepalive"]=keepalive;
			if (Connected && socket!=null){
				socket.Emit("login", loginStruct);
				return true;
			}
			return false;
		}
		//加入会议
		public Boolean JoinMeeting(String _meetingid)
		{
			// Only an offline call records the id; a successful join clears it.
			if (Connected && socket!=null){
				JObject joinBody=new JObject();
				joinBody["from"]=me;
				joinBody["group"]=_meetingid;
	
				socket.Emit("join", joinBody);
				currentMeeting="";
				return true;
			}
			currentMeeting=_meetingid;
			return false;
		}
		
		//离开会议
		public Boolean LeaveMeeting(String _meetingid)
		{
			// The pending id is cleared even when offline, so a later login event will not rejoin
			// a meeting the caller has left.
			currentMeeting="";
			if (Connected && socket!=null){
				JObject leaveBody=new JObject();
				leaveBody["from"]=me;
				leaveBody["group"]=_meetingid;
	
				socket.Emit("leave", leaveBody);
				return true;
			}
			return false;
		}
		
		//在会议中发送聊天消息
		public Boolean SendChatMessage(String _meetingid, String _message, UserInfo _to=null)
		{
			if (Connected && socket!=null){
				JObject to=new JObject();
				// A null recipient addresses the chat to the shared "all" object instead of a
				// single user.
				if (_to==null) {
					to=all;
				} else {
					to["key"]=_to.Key;
					to["name"]=_to.Name;
					to["nick"]=_to.Nick;
				}
				JObject chatInfo=new JObject();
				chatInfo["from"]=me;
				chatInfo["to"]=to;
				chatInfo["group"]=_meetingid;
				chatInfo["message"]=_message;

				socket.Emit("chat", chatInfo);
				return true;
			}
			return false;
		}
		//在会议中发请求，目前使用的是指管命令
		//content : <string>parameter1=value1&parameter2=value2&parameter3=value3...
		//content : parameter%3D18%26parameter%3D3%26parameter%3D2%26parameter%3D-2
		public Boolean SendCommand(String _meetingid, Boolean _impact_gobal, String _command, String _content)
		{
			if (Connected && socket!=null){
				JObject commandInfo=new JObject();
				commandInfo["from"]=me;
				commandInfo["to"]=web;
				commandInfo["group"]=_meetingid;
				commandInfo["command"]=_command;
				commandInfo["content"]=_content;
				// Impact is sent as the string "true" or "false", not as a JSON boolean.
				commandInfo["impact"]=_impact_gobal?"true":"false";

				socket.Emit("command", commandInfo);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Encodes the dictionary the same way Login does, then delegates to the string overload.
		/// For example, {"x":"18","y":"3"} gives content "x=18&amp;y=3".
		/// </summary>
		public Boolean SendCommand(String _meetingid, Boolean _impact_gobal, String _command, Dictionary<String, String> paramList)
		{
			System.Text.Encoding code = System.Text.Encoding.GetEncoding("utf-8");
			String content="";
			if(paramList.Count!=0)
			{
				bool flag = true;
				foreach(KeyValuePair<String,String> keyValue in paramList)
				{
					if(flag)
					{
						content=HttpUtility.UrlEncode(keyValue.Key.ToString(), code)+"="+HttpUtility.UrlEncode(keyValue.Value, code);
						flag = false;
					}
					else
					{
						content+="&"+HttpUtility.UrlEncode(keyValue.Key.ToString(), code)+"="+HttpUtility.UrlEncode(keyValue.Value, code);
					}
				}
			}
			return SendCommand(_meetingid, _impact_gobal, _command, content);
		}
	}
}
