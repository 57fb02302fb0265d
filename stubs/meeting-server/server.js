// Stand-in for the meeting web server (HTTP GET /control/<call> and socket.io signalling),
// written from the callers in src/; not the vendor's code. In-memory state only.
// Usage: node server.js PORT   -> listens on 127.0.0.1:PORT (HTTP and socket.io on one port)
'use strict';
const http = require('http');
const crypto = require('crypto');

// Answers are k=v&k=v with state=0 on success, else state and message:
const ERR = {
  param: [1, '参数不完整或无效'],
  key: [3, '登录已失效，请重新登录'],
  user: [4, '用户不存在'],
  meeting: [4, '会议不存在'],
  code: [4, '共享码错误'],
  taken: [5, '该用户名已被注册'],
  pwd: [6, '密码错误'],
  creator: [7, '只有主持人可以执行此操作'],
  denied: [7, '无权查看该组织的用户'],
  stopped: [8, '会议已结束'],
  member: [9, '您不在此会议中'],
  full: [10, '组织机构人数已满'],
  command: [11, '未知的命令'],
};
class Fail extends Error {
  constructor([state, message]) { super(message); this.state = state; }
}
const fail = (e) => { throw new Fail(e); };

// Parameter presets (fps, rc = rate control mode, kb = bandwidth in kb/s).
const VIDEO = [
  { id: 1, name: '流畅', res: '640*360', fps: 15, rc: 1, kb: 500 },
  { id: 2, name: '标清', res: '960*540', fps: 15, rc: 1, kb: 800 },
  { id: 3, name: '高清', res: '1280*720', fps: 15, rc: 1, kb: 1000 },
  { id: 4, name: '超清', res: '1920*1080', fps: 15, rc: 1, kb: 2000 },
];
const AUDIO = [
  { id: 1, name: '语音', rate: 8000, ch: 1, kb: 20 },
  { id: 2, name: '宽带', rate: 16000, ch: 1, kb: 32 },
  { id: 3, name: '立体声', rate: 44100, ch: 2, kb: 64 },
];
const preset = (list, id) => list.find((p) => p.id === Number(id));
// "W*H|fps|kb|rcmode|complexity|I-frame interval s" and "rate|channels|kb"
const vparam = (p) => `${p.res}|${p.fps}|${p.kb}|${p.rc}|1|1`;
const aparam = (p) => `${p.rate}|${p.ch}|${p.kb}`;

const users = new Map(); // name -> {id, name, pwd, nick, company}
const companies = new Map(); // invite code -> {id, name, quota}
const clients = new Map(); // session key -> {key, user, ip, port, vsession, asession, sockets, meeting}
const meetings = new Map(); // meeting id (decimal string) -> meeting
const feedbacks = [];
let nextUser = 1, nextCompany = 1, nextSession = 1, nextMeeting = 1000001;
const WEB = { key: 'webserver', name: 'webserver', nick: 'webserver' };
const ALL = { key: 'all', name: 'all', nick: 'all' };

const enc = (o) => Object.keys(o).map((k) => k + '=' + encodeURIComponent(String(o[k]))).join('&');
const tf = (b) => (b ? 'True' : 'False');
const token = () => crypto.randomBytes(16).toString('hex');
const indexed = (o, i, fields) => { for (const k in fields) o[k + i] = fields[k]; return o; };
const now = () => {
  const d = new Date(), p = (n) => String(n).padStart(2, '0');
  return `${d.getFullYear()}-${p(d.getMonth() + 1)}-${p(d.getDate())} ${p(d.getHours())}:${p(d.getMinutes())}:${p(d.getSeconds())}`;
};
// Meeting ids are integers on the client ("000001" and "1" name the same meeting).
const norm = (g) => {
  const s = String(g == null ? '' : g).trim();
  return /^\d{1,9}$/.test(s) ? String(Number(s)) : s;
};
const ident = (c) => ({ key: c.key, name: c.user.name, nick: c.user.nick });
const companyUsers = (co) => [...users.values()].filter((u) => u.company === co);

function addClient(key, user) {
  const c = { key, user, ip: '', port: 0, vsession: nextSession++, asession: nextSession++, sockets: new Set(), meeting: null };
  clients.set(key, c);
  return c;
}

function newMeeting(id, password, creator, type, name, adhoc) {
  const m = {
    id, password, creator, type, name, adhoc, at: now(), status: 'start', vp: 3, dp: 3, ap: 1, voiceactive: 0,
    members: new Map(), sharer: null, related: new Set([creator]), comments: new Set(), showmode: '',
  };
  meetings.set(id, m);
  return m;
}

function newPassword() {
  for (;;) {
    const p = String(crypto.randomInt(1000000)).padStart(6, '0');
    if (!byPassword(p)) return p;
  }
}
const byPassword = (p) => [...meetings.values()].find((m) => m.status !== 'stop' && m.password === p);

const header = (m) => ({
  meetingid: m.id, name: m.name, at: m.at, status: m.status, type: m.type,
  videoparam: vparam(preset(VIDEO, m.vp)), audioparam: aparam(preset(AUDIO, m.ap)),
  dataparam: vparam(preset(VIDEO, m.dp)), voiceactive: m.voiceactive, password: m.password,
});

// A member's up route; the same route is what the others download.
const route = (m, b) => ({
  vsession: b.client.vsession, vkey: b.vkey, vip: b.client.ip, vport: b.client.port, vup: tf(m.sharer === b.client.key),
  asession: b.client.asession, akey: b.akey, aip: b.client.ip, aport: b.client.port, aup: tf(b.speak),
});

function routes(m) {
  const o = { state: 0, ...header(m), creator: m.creator, num: m.members.size };
  [...m.members.values()].forEach((b, i) =>
    indexed(o, i, { ...route(m, b), nickname: b.client.user.nick, ckey: b.client.key }));
  return o;
}

function upRoute(m, c) {
  const b = m.members.get(c.key);
  return { state: 0, ...header(m), creator: m.creator, joinin: tf(b),
    ...route(m, b || { client: c, vkey: '', akey: '', speak: false }) };
}

function meetingUsers(m) {
  const o = { state: 0, num: m.members.size };
  [...m.members.values()].forEach((b, i) => {
    const u = b.client.user;
    indexed(o, i, { id: u.id, nick: u.nick, online: 'True', key: b.client.key, name: u.name, joinin: 'True' });
  });
  return o;
}

function emit(c, event, data) {
  for (const s of c.sockets) s.emit(event, data);
}

function cmd(c, group, command, content) {
  emit(c, 'command', { from: WEB, to: ident(c), group, command,
    content: typeof content === 'string' ? content : enc(content) });
}

// After every change each member gets the whole route table and the member list.
function sync(m) {
  const r = routes(m), u = meetingUsers(m);
  for (const b of m.members.values()) {
    cmd(b.client, m.id, 'getroutesimple', r);
    cmd(b.client, m.id, 'getusersofmeeting', u);
  }
}

function join(c, m) {
  if (c.meeting && c.meeting !== m) leave(c, c.meeting);
  if (!m.members.has(c.key)) m.members.set(c.key, { client: c, vkey: token(), akey: token(), speak: false });
  c.meeting = m;
  m.related.add(c.user.name);
  for (const b of m.members.values()) {
    emit(b.client, 'join', { from: ident(c) });
    if (b.client !== c) cmd(b.client, m.id, 'join', c.user.nick + ' 加入会议');
  }
  sync(m);
}

function leave(c, m) {
  if (!m.members.delete(c.key)) return;
  if (c.meeting === m) c.meeting = null;
  if (m.sharer === c.key) m.sharer = null;
  emit(c, 'leave', { from: ident(c) });
  for (const b of m.members.values()) emit(b.client, 'leave', { from: ident(c) });
  if (m.adhoc && !m.members.size) meetings.delete(m.id);
  else sync(m);
}

// Stops the meeting; every member but the closer (who asked) is told with status=stop.
function close(m, closer) {
  m.status = 'stop';
  m.sharer = null;
  const r = { state: 0, ...header(m), creator: m.creator, num: 0 };
  for (const b of m.members.values()) {
    b.client.meeting = null;
    if (b.client !== closer) cmd(b.client, m.id, 'getroutesimple', r);
  }
  m.members.clear();
}

// ---- HTTP /control/<call> ----
function need(q, ...names) {
  return names.map((n) => {
    const v = q.get(n);
    if (v == null || v.trim() === '') fail(ERR.param);
    return v;
  });
}
const clientOf = (q) => clients.get(q.get('key') || '') || fail(ERR.key);
const meetingOf = (q) => meetings.get(norm(q.get('meetingid'))) || fail(ERR.meeting);
const creatorOnly = (c, m) => { if (m.creator !== c.user.name) fail(ERR.creator); };
const live = (m) => { if (m.status === 'stop') fail(ERR.stopped); return m; };

function joinAnswer(c, m) {
  live(m).related.add(c.user.name);
  return { ...header(m), creator: m.creator, joinin: 'True' };
}

function userRow(u) {
  const cs = [...clients.values()].filter((c) => c.user === u);
  const on = cs.filter((c) => c.sockets.size);
  const c = on[0] || cs[cs.length - 1];
  return { id: u.id, nick: u.nick, online: tf(on.length), key: c ? c.key : '', name: u.name,
    joinin: tf(cs.some((x) => x.meeting)) };
}

const vrow = (x, p) => ({ [x + 'id']: p.id, [x + 'name']: p.name, [x + 'resolution']: p.res,
  [x + 'framerate']: p.fps, [x + 'rcmode']: p.rc, [x + 'bandwidth']: p.kb });

const calls = {
  register(q) {
    const [name, pwd, nick, code] = need(q, 'name', 'pwd', 'nick', 'invitecode');
    if (users.has(name)) fail(ERR.taken);
    let co = companies.get(code);
    if (!co) companies.set(code, (co = { id: nextCompany++, name: code, quota: 100 }));
    if (companyUsers(co).length >= co.quota) fail(ERR.full);
    users.set(name, { id: nextUser++, name, pwd, nick, company: co });
    return { message: '注册成功' };
  },
  login(q, req) {
    const [name, pwd] = need(q, 'name', 'pwd');
    const u = users.get(name) || fail(ERR.user);
    if (u.pwd !== pwd) fail(ERR.pwd);
    const c = addClient(token(), u);
    return { key: c.key, id: u.id, nick: u.nick, companyid: u.company.id, companyname: u.company.name,
      usernum: companyUsers(u.company).length, quota: u.company.quota,
      node_server: 'http://' + (req.headers.host || '127.0.0.1:' + server.address().port) };
  },
  update(q) {
    const c = clientOf(q);
    c.ip = q.get('ip') || c.ip;
    c.port = Number(q.get('port')) || c.port;
    const list = [...meetings.values()].filter((m) => m.related.has(c.user.name));
    const o = { meetingnum: list.length };
    list.forEach((m, i) => indexed(o, i, header(m)));
    return o;
  },
  fastcreatemeeting(q) {
    const c = clientOf(q);
    const [type] = need(q, 'type');
    let id;
    do id = String(nextMeeting++); while (meetings.has(id)); // a socket join may have taken it
    const m = newMeeting(id, newPassword(), c.user.name, type, c.user.nick + '的会议', false);
    return header(m);
  },
  joinmeeting(q) {
    return joinAnswer(clientOf(q), meetingOf(q));
  },
  joinmeetingbypwd(q) {
    const c = clientOf(q);
    const [pwd] = need(q, 'password');
    return joinAnswer(c, byPassword(pwd.trim()) || fail(ERR.code));
  },
  closemeeting(q) {
    const c = clientOf(q), m = meetingOf(q);
    creatorOnly(c, m);
    if (m.status !== 'stop') close(m, c);
    return {};
  },
  getusers(q) {
    const c = clientOf(q), co = c.user.company;
    if (!co || String(co.id) !== q.get('companyid')) fail(ERR.denied);
    const list = companyUsers(co);
    const o = { num: list.length };
    list.forEach((u, i) => indexed(o, i, userRow(u)));
    return o;
  },
  invite(q) {
    clientOf(q);
    const m = live(meetingOf(q));
    const names = (q.get('users') || '').split(',').map((s) => s.trim()).filter(Boolean);
    if (!names.length) fail(ERR.param);
    const unknown = names.filter((n) => !users.has(n));
    if (unknown.length) fail([ERR.user[0], ERR.user[1] + ': ' + unknown.join(',')]);
    names.forEach((n) => m.related.add(n));
    return {};
  },
  getparamlist(q) {
    clientOf(q);
    const m = meetingOf(q);
    const o = { mvp: m.vp, mdp: m.dp, map: m.ap, vnum: VIDEO.length, dnum: VIDEO.length, anum: AUDIO.length };
    VIDEO.forEach((p, i) => indexed(indexed(o, i, vrow('v', p)), i, vrow('d', p)));
    AUDIO.forEach((p, i) => indexed(o, i, { aid: p.id, aname: p.name, asamplerate: p.rate, achannel: p.ch, abandwidth: p.kb }));
    return o;
  },
  setmeetingparam(q) {
    const c = clientOf(q), m = live(meetingOf(q));
    creatorOnly(c, m);
    const [vp, dp, ap] = need(q, 'vpid', 'dpid', 'apid').map(Number);
    if (!preset(VIDEO, vp) || !preset(VIDEO, dp) || !preset(AUDIO, ap)) fail(ERR.param);
    Object.assign(m, { vp, dp, ap, voiceactive: q.get('voiceactive') === 'True' ? 1 : 0 });
    sync(m);
    return {};
  },
  requestcomment(q) {
    const c = clientOf(q), m = live(meetingOf(q));
    if (q.get('request') === 'on') m.comments.add(c.key);
    else m.comments.delete(c.key);
    return {};
  },
  showmode(q) {
    clientOf(q);
    const m = live(meetingOf(q));
    [m.showmode] = need(q, 'mode');
    return {};
  },
  changemeetingtype(q) {
    clientOf(q);
    const m = live(meetingOf(q));
    [m.type] = need(q, 'type');
    sync(m);
    return {};
  },
  userfeedback(q) {
    const [feedback] = need(q, 'feedback');
    feedbacks.push({ userid: q.get('userid'), username: q.get('username'), company: q.get('company'),
      feedback, contact: q.get('contact'), at: now() });
    return {};
  },
};

const server = http.createServer((req, res) => {
  const url = new URL(req.url, 'http://127.0.0.1');
  const hit = /^\/control\/(\w+)$/.exec(url.pathname);
  const call = hit && Object.hasOwn(calls, hit[1]) ? calls[hit[1]] : null;
  let body;
  try {
    body = call ? enc({ state: 0, ...call(url.searchParams, req) }) : enc({ state: 1, message: '未知的调用' });
  } catch (e) {
    if (!(e instanceof Fail)) console.error(e);
    body = enc({ state: e.state || 1, message: e instanceof Fail ? e.message : '服务器内部错误' });
  }
  res.writeHead(call ? 200 : 404, { 'Content-Type': 'text/plain; charset=utf-8' });
  res.end(body);
});

// ---- socket.io ----
const io = require('socket.io')(server, { serveClient: false });

// A socket logs in as a key from HTTP login, or (face-to-face) as a new ad-hoc user.
function login(socket, d) {
  const from = d.from || {};
  const ka = new URLSearchParams(String(d.keepalive || ''));
  const key = ka.get('key') || from.key;
  if (!key) return;
  if (socket.key && socket.key !== key) logout(socket);
  const c = clients.get(key) || addClient(String(key), {
    id: nextUser++, name: String(from.name || key), nick: String(from.nick || from.name || key), company: null, adhoc: true,
  });
  socket.key = c.key;
  c.sockets.add(socket);
  c.ip = ka.get('ip') || c.ip;
  c.port = Number(ka.get('port')) || c.port;
  io.emit('login', { from: ident(c) });
}

function logout(socket) {
  const c = clients.get(socket.key);
  socket.key = null;
  if (!c || !c.sockets.delete(socket) || c.sockets.size) return;
  if (c.meeting) leave(c, c.meeting);
  io.emit('logout', { from: ident(c) });
  if (c.user.adhoc) clients.delete(c.key);
}

function command(c, d) {
  const p = new URLSearchParams(String(d.content || ''));
  const name = String(d.command || '');
  const group = norm(d.group || p.get('meetingid'));
  const m = meetings.get(group);
  const member = () => (m ? live(m) : fail(ERR.meeting)).members.get(c.key) || fail(ERR.member);
  try {
    if (name === 'getuproutesimple') {
      cmd(c, group, name, upRoute(m || fail(ERR.meeting), c));
    } else if (name === 'quitmeeting') {
      if (m) leave(c, m);
    } else if (name === 'requestshare') {
      member();
      if (p.get('share') === '1') m.sharer = c.key;
      else if (m.sharer === c.key) m.sharer = null;
      cmd(c, group, name, { state: 0 });
      sync(m);
    } else if (name === 'requestspeak') {
      const b = member(), other = p.get('other'), video = p.get('withvideo');
      if (['on', 'off', 'allstop'].includes(other)) creatorOnly(c, m);
      if (p.get('request') === 'on' || p.get('request') === 'off') b.speak = p.get('request') === 'on';
      if (video === 'on') m.sharer = c.key;
      else if (video === 'off' && m.sharer === c.key) m.sharer = null;
      if (['on', 'off', 'allstop'].includes(other)) {
        for (const o of m.members.values()) if (o !== b) o.speak = other === 'on';
      }
      cmd(c, group, name, { state: 0 });
      sync(m);
    } else {
      fail(ERR.command);
    }
  } catch (e) {
    if (!(e instanceof Fail)) throw e;
    cmd(c, group, name, { state: e.state, message: e.message });
  }
}

io.on('connection', (socket) => {
  const on = (event, fn) => socket.on(event, (d) => {
    try {
      fn(d && typeof d === 'object' ? d : {});
    } catch (e) {
      console.error(e);
    }
  });
  const me = () => clients.get(socket.key);
  on('login', (d) => login(socket, d));
  on('logout', () => logout(socket));
  on('disconnect', () => logout(socket));
  on('join', (d) => {
    const c = me(), id = norm(d.group);
    if (!c || !/^\d+$/.test(id)) return;
    const m = meetings.get(id) || newMeeting(id, String(d.group).trim(), c.user.name, 'data', c.user.nick + '的会议', true);
    if (m.status === 'stop') cmd(c, id, 'getroutesimple', { state: 0, ...header(m), creator: m.creator, num: 0 });
    else join(c, m);
  });
  on('leave', (d) => {
    const c = me(), m = meetings.get(norm(d.group));
    if (c && m) leave(c, m);
  });
  on('chat', (d) => {
    const c = me(), m = meetings.get(norm(d.group));
    if (!c || !m || !m.members.has(c.key)) return;
    const key = d.to && d.to.key;
    const target = key === 'all' ? null : m.members.get(key);
    if (key !== 'all' && !target) return;
    const msg = { from: ident(c), to: target ? ident(target.client) : ALL, group: m.id, message: String(d.message == null ? '' : d.message) };
    for (const b of m.members.values()) if (b.client !== c && (!target || b === target)) emit(b.client, 'chat', msg);
  });
  on('command', (d) => {
    const c = me();
    if (c) command(c, d);
  });
});

const arg = process.argv[2];
if (!/^\d+$/.test(arg || '') || Number(arg) > 65535) {
  console.error('usage: node server.js PORT');
  process.exit(2);
}
server.listen(Number(arg), '127.0.0.1', () => console.log('listening on 127.0.0.1:' + server.address().port));
for (const sig of ['SIGTERM', 'SIGINT']) {
  process.on(sig, () => {
    io.close();
    process.exit(0);
  });
}
