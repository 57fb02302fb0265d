/* Stand-in for the native media engine Client_Dll.dll (capture, codec, network), written from
   its callers in src/Sunshine (DllInterface.cs, MeetingLogic.cs); not the vendor's code.
   It captures, encodes and decodes nothing: it keeps the books of devices and sessions, binds
   the UDP port of StartNet and counts the packets that arrive there from a download route's
   ip:port, and StartRTMP opens a TCP connection to the server. */
#define _GNU_SOURCE
#include <arpa/inet.h>
#include <errno.h>
#include <netdb.h>
#include <poll.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

typedef int BOOL;

/* Layouts of the C# structs in DllInterface.cs (sequential; C# bool is a 4-byte BOOL). */
typedef struct {
    uint32_t nBitrateKb, nFrameRate, nPicWidth, nPicHeight, nComplexity, nIDRInterval;
    BOOL bScreen;
    uint32_t nCodingMode;
} sVideoParam;
typedef struct {
    uint32_t nFrameRate, nPicWidth, nPicHeight;
    void *nHwind;
    char strYUVFilePath[256];
    int x, y, w, h;
    BOOL cursor;
    float fDPIRatio;
} sCapVideoParam;
typedef struct {
    uint32_t nSampleRate, nChannel, nSampleMs, nBitPerSample, nBitRateKb, nComplexity, nQulity;
} sAudioParam;
typedef struct {
    uint32_t session;
    char key[256], ip[64];
    int port, type;
    char model[64], name_gbk[256];
    BOOL activate, connected;
} sRoute;
typedef struct {
    char csDeviceList[2550];
    uint32_t nDeviceNum;
} sDeviceInfo;
typedef struct {
    char message[10240];
    uint32_t length;
} sRetMessage;
typedef void (*tVoiceActiveCallback)(int id, BOOL voiceOn, void *param);
typedef void (*tBussinessHttpCallback)(const char *cmd, const char *content, sRetMessage *out,
                                       void *param);
typedef void (*tDecodeReslutionCallback)(int type, int width, int height);

/* eAction */
enum { START_CAP, START_ENCODE, STOP_CAP, STOP_ENCODE, START_DECODE, STOP_DECODE,
       START_LOCALVIEW, STOP_LOCALVIEW, MAIN_SHOW, FULL_SHOW, SHOW, HIDE };
/* DllInterface.DESKTOP .. HANDLE_ZONE: screen sources besides the listed cameras; audio
   device -1 is the computer's own sound */
enum { DESKTOP = -2, HANDLE_ZONE = -4, COMPUTER_SOUND = -1 };
enum { CAP = 1, ENC = 2, DEC = 4, VIEW = 8 };
enum { MAXUNIT = 64, MAXSESS = 64, MAXDEV = 10, SLOT = 255, MONITOR_CAP = 10240 };

/* A video or audio device (or decoded session) and what runs on it. */
typedef struct {
    int used, audio, id, show;
    unsigned run;
    void *wnd;
} unit;

/* An upload (local) or download (remote) stream; counters cover packets received on the
   StartNet socket from the route's ip:port. */
typedef struct {
    int used, local, type, port;
    uint32_t id;
    char key[256], ip[64];
    struct in_addr addr;
    time_t start, sec;
    long long pkts, bytes, sec_pkts, sec_bytes, prev_pkts, prev_bytes;
} session;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static unit units[MAXUNIT];
static session sessions[MAXSESS];
/* ids of the downloads that StopNetAll ended: stopping one of them later still succeeds */
static uint32_t ended[MAXSESS];
static FILE *logfile;
static char auth_key[256];
static int net_fd = -1, net_port, rtmp_fd = -1, video_autohide, data_autohide;
static void *video_view, *data_view;
static tVoiceActiveCallback voice_cb;
static tBussinessHttpCallback http_cb;
static tDecodeReslutionCallback resolution_cb;

/* Writes one line to the open log; call with the lock held. */
static void logmsg(const char *fmt, ...)
{
    va_list ap;
    char when[32];
    time_t now = time(NULL);
    if (!logfile)
        return;
    strftime(when, sizeof when, "%Y-%m-%d %H:%M:%S", localtime(&now));
    fprintf(logfile, "%s ", when);
    va_start(ap, fmt);
    vfprintf(logfile, fmt, ap);
    va_end(ap);
    fputc('\n', logfile);
    fflush(logfile);
}

void OpenLog(void)
{
    pthread_mutex_lock(&lock);
    if (!logfile && !(logfile = fopen("Client_Dll.log", "a")))
        logfile = stderr;
    logmsg("log opened");
    pthread_mutex_unlock(&lock);
}

void CloseLog(void)
{
    pthread_mutex_lock(&lock);
    logmsg("log closed");
    if (logfile && logfile != stderr)
        fclose(logfile);
    logfile = NULL;
    pthread_mutex_unlock(&lock);
}

/* Device names from CLIENT_DLL_VIDEO_DEVICES / CLIENT_DLL_AUDIO_DEVICES ('|'-separated).
   When a variable is unset a small default list stands in, as this machine has no devices. */
static int device_names(int audio, char names[MAXDEV][SLOT])
{
    const char *s = getenv(audio ? "CLIENT_DLL_AUDIO_DEVICES" : "CLIENT_DLL_VIDEO_DEVICES");
    int n = 0;
    if (!s)
        s = audio ? "Microphone 1" : "Camera 1|Camera 2";
    while (*s && n < MAXDEV) {
        size_t len = strcspn(s, "|");
        if (len) {
            snprintf(names[n++], SLOT, "%.*s", (int)len, s);
        }
        s += len + (s[len] == '|');
    }
    return n;
}

static int device_list(int audio, sDeviceInfo *info)
{
    char names[MAXDEV][SLOT];
    int i, n = device_names(audio, names);
    if (!info)
        return 0;
    memset(info->csDeviceList, 0, sizeof info->csDeviceList);
    for (i = 0; i < n; i++)
        memcpy(info->csDeviceList + SLOT * i, names[i], strlen(names[i]));
    info->nDeviceNum = n;
    return n;
}

int GetVideoDeviceList(sDeviceInfo *info) { return device_list(0, info); }
int GetAudioDeviceList(sDeviceInfo *info) { return device_list(1, info); }

static session *session_find(int local, uint32_t id, int type)
{
    int i;
    for (i = 0; i < MAXSESS; i++) {
        session *s = &sessions[i];
        if (s->used && s->local == local && (local ? s->type == type : s->id == id))
            return s;
    }
    return NULL;
}

/* Starts (or restarts) a session in the table; NULL when it is full. */
static session *session_start(int local, const sRoute *r, int type)
{
    session *s = session_find(local, r->session, type);
    int i;
    for (i = 0; !s && i < MAXSESS; i++)
        if (!sessions[i].used)
            s = &sessions[i];
    if (!s)
        return NULL;
    memset(s, 0, sizeof *s);
    s->used = 1, s->local = local, s->type = type, s->id = r->session, s->port = r->port;
    snprintf(s->key, sizeof s->key, "%.*s", (int)sizeof r->key, r->key);
    snprintf(s->ip, sizeof s->ip, "%.*s", (int)sizeof r->ip, r->ip);
    inet_pton(AF_INET, s->ip, &s->addr);
    s->start = s->sec = time(NULL);
    logmsg("%s start session=%u type=%d %s:%d", local ? "upload" : "download", s->id, type,
           s->ip, s->port);
    return s;
}

/* Moves the per-second counters on to the current second. */
static void tick(session *s, time_t now)
{
    if (now == s->sec)
        return;
    s->prev_pkts = now == s->sec + 1 ? s->sec_pkts : 0;
    s->prev_bytes = now == s->sec + 1 ? s->sec_bytes : 0;
    s->sec_pkts = s->sec_bytes = 0;
    s->sec = now;
}

static void *receiver(void *arg)
{
    int fd = (int)(intptr_t)arg, i;
    char buf[2048];
    for (;;) {
        struct sockaddr_in from;
        socklen_t fl = sizeof from;
        ssize_t r = recvfrom(fd, buf, sizeof buf, 0, (struct sockaddr *)&from, &fl);
        time_t now = time(NULL);
        if (r < 0 && errno == EINTR)
            continue;
        if (r < 0)
            return NULL;
        pthread_mutex_lock(&lock);
        for (i = 0; i < MAXSESS; i++) {
            session *s = &sessions[i];
            if (s->used && !s->local && s->addr.s_addr == from.sin_addr.s_addr
                && s->port == ntohs(from.sin_port)) {
                tick(s, now);
                s->pkts++, s->sec_pkts++;
                s->bytes += r, s->sec_bytes += r;
            }
        }
        pthread_mutex_unlock(&lock);
    }
}

/* Binds the engine's UDP socket on 127.0.0.1 (port 0 = any); returns the bound port or -1.
   The socket is bound once; later calls return its port. */
int StartNet(int port)
{
    struct sockaddr_in a = { .sin_family = AF_INET };
    socklen_t al = sizeof a;
    pthread_t th;
    int fd;
    pthread_mutex_lock(&lock);
    if (net_fd < 0 && port >= 0 && port <= 65535
        && (fd = socket(AF_INET, SOCK_DGRAM | SOCK_CLOEXEC, 0)) >= 0) {
        a.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
        a.sin_port = htons(port);
        if (bind(fd, (struct sockaddr *)&a, sizeof a) == 0
            && getsockname(fd, (struct sockaddr *)&a, &al) == 0
            && pthread_create(&th, NULL, receiver, (void *)(intptr_t)fd) == 0) {
            pthread_detach(th);
            net_fd = fd, net_port = ntohs(a.sin_port);
        } else {
            close(fd);
        }
    }
    port = net_fd < 0 ? -1 : net_port;
    logmsg("StartNet -> %d", port);
    pthread_mutex_unlock(&lock);
    return port;
}

int SetAuthInfo(const char *key)
{
    pthread_mutex_lock(&lock);
    snprintf(auth_key, sizeof auth_key, "%s", key ? key : "");
    logmsg("SetAuthInfo (%zu chars)", strlen(auth_key));
    pthread_mutex_unlock(&lock);
    return 0;
}

int SetViewHandler(void *video, void *data)
{
    pthread_mutex_lock(&lock);
    video_view = video, data_view = data;
    logmsg("SetViewHandler %p %p", video_view, data_view);
    pthread_mutex_unlock(&lock);
    return 0;
}

int VideoContainerAutoHide(BOOL enable)
{
    pthread_mutex_lock(&lock);
    video_autohide = enable != 0;
    logmsg("VideoContainerAutoHide %d", video_autohide);
    pthread_mutex_unlock(&lock);
    return 0;
}

int DataContainerAutoHide(BOOL enable)
{
    pthread_mutex_lock(&lock);
    data_autohide = enable != 0;
    logmsg("DataContainerAutoHide %d", data_autohide);
    pthread_mutex_unlock(&lock);
    return 0;
}

/* Whether device id may capture/encode/view: a listed device, a screen source for video or
   the computer's sound for audio;
   decoding needs a running download of that session. */
static int valid(int audio, int id, unsigned what)
{
    char names[MAXDEV][SLOT];
    if (what == DEC)
        return id > 0 && session_find(0, (uint32_t)id, 0) != NULL;
    return (id >= 0 && id < device_names(audio, names))
           || (!audio && id >= HANDLE_ZONE && id <= DESKTOP) || (audio && id == COMPUTER_SOUND);
}

/* Applies an eAction to a device; FALSE for an unknown action, a device that cannot do it,
   or stopping what does not run. Call with the lock held. */
static BOOL control(int audio, int id, int action, void *wnd)
{
    static const unsigned what[] = { CAP, ENC, CAP, ENC, DEC, DEC, VIEW, VIEW };
    unit *u = NULL, *free_unit = NULL;
    int i;
    for (i = 0; i < MAXUNIT; i++) {
        if (units[i].used && units[i].audio == audio && units[i].id == id)
            u = &units[i];
        else if (!units[i].used && !free_unit)
            free_unit = &units[i];
    }
    if (action < START_CAP || action > HIDE)
        return 0;
    if (action >= MAIN_SHOW) { /* display mode of something running */
        if (!u)
            return 0;
        u->show = action;
        return 1;
    }
    if (action == STOP_CAP || action == STOP_ENCODE || action == STOP_DECODE
        || action == STOP_LOCALVIEW) {
        if (!u || !(u->run & what[action]))
            return 0;
        u->run &= ~what[action];
        u->used = u->run != 0;
        return 1;
    }
    if (!valid(audio, id, what[action]) || !(u = u ? u : free_unit))
        return 0;
    if (!u->used)
        memset(u, 0, sizeof *u), u->used = 1, u->audio = audio, u->id = id;
    u->run |= what[action];
    if (wnd)
        u->wnd = wnd;
    return 1;
}

static BOOL control_logged(int audio, int id, int action, void *wnd, const char *detail)
{
    BOOL ok;
    pthread_mutex_lock(&lock);
    ok = control(audio, id, action, wnd);
    logmsg("%s device=%d action=%d%s -> %d", audio ? "audio" : "video", id, action, detail, ok);
    pthread_mutex_unlock(&lock);
    return ok;
}

BOOL ControlVideoDevice(int id, int action, sVideoParam p)
{
    char d[96];
    snprintf(d, sizeof d, " %ux%u %ufps %ukb", p.nPicWidth, p.nPicHeight, p.nFrameRate,
             p.nBitrateKb);
    return control_logged(0, id, action, NULL, d);
}

BOOL StartVideoCapture(int id, sCapVideoParam p)
{
    char d[128];
    snprintf(d, sizeof d, " %ux%u %ufps zone %d,%d %dx%d", p.nPicWidth, p.nPicHeight,
             p.nFrameRate, p.x, p.y, p.w, p.h);
    return control_logged(0, id, START_CAP, p.nHwind, d);
}

BOOL StopVideoCapture(int id) { return control_logged(0, id, STOP_CAP, NULL, ""); }

BOOL StartVideoEncode(int id, sVideoParam p)
{
    char d[96];
    snprintf(d, sizeof d, " %ux%u %ufps %ukb%s", p.nPicWidth, p.nPicHeight, p.nFrameRate,
             p.nBitrateKb, p.bScreen ? " screen" : "");
    return control_logged(0, id, START_ENCODE, NULL, d);
}

BOOL StopVideoEncode(int id) { return control_logged(0, id, STOP_ENCODE, NULL, ""); }
BOOL StartVideoDecode(int id, void *wnd) { return control_logged(0, id, START_DECODE, wnd, ""); }
BOOL StopVideoDecode(int id) { return control_logged(0, id, STOP_DECODE, NULL, ""); }

BOOL ControlAudioDevice(int id, int action, sAudioParam p)
{
    char d[64];
    snprintf(d, sizeof d, " %uHz %uch %ukb", p.nSampleRate, p.nChannel, p.nBitRateKb);
    return control_logged(1, id, action, NULL, d);
}

BOOL StartNetUpload(int type, sRoute r)
{
    BOOL ok = 0;
    pthread_mutex_lock(&lock);
    if (type >= 0 && type <= 3)
        ok = session_start(1, &r, type) != NULL;
    pthread_mutex_unlock(&lock);
    return ok;
}

BOOL StopNetUpload(int type)
{
    session *s;
    pthread_mutex_lock(&lock);
    if ((s = session_find(1, 0, type)) != NULL) {
        s->used = 0;
        logmsg("upload stop session=%u type=%d", s->id, type);
    }
    pthread_mutex_unlock(&lock);
    return s != NULL;
}

BOOL StartNetDownload(sRoute r)
{
    BOOL ok = 0;
    pthread_mutex_lock(&lock);
    if (r.session != 0)
        ok = session_start(0, &r, r.type) != NULL;
    pthread_mutex_unlock(&lock);
    return ok;
}

BOOL StopNetDownload(uint32_t id)
{
    session *s;
    BOOL ok;
    int i;
    pthread_mutex_lock(&lock);
    if ((ok = (s = session_find(0, id, 0)) != NULL)) {
        s->used = 0;
        logmsg("download stop session=%u", id);
    }
    for (i = 0; id && i < MAXSESS; i++)
        if (ended[i] == id)
            ended[i] = 0, ok = 1;
    pthread_mutex_unlock(&lock);
    return ok;
}

BOOL StopNetAll(void)
{
    int i;
    pthread_mutex_lock(&lock);
    for (i = 0; i < MAXSESS; i++)
        ended[i] = sessions[i].used && !sessions[i].local ? sessions[i].id : 0;
    memset(sessions, 0, sizeof sessions);
    logmsg("StopNetAll");
    pthread_mutex_unlock(&lock);
    return 1;
}

int SetVoiceActiveCallBack(tVoiceActiveCallback f)
{
    pthread_mutex_lock(&lock);
    voice_cb = f;
    pthread_mutex_unlock(&lock);
    return 0;
}

int SetHttpSrvCallback(tBussinessHttpCallback f)
{
    pthread_mutex_lock(&lock);
    http_cb = f;
    pthread_mutex_unlock(&lock);
    return 0;
}

int SetDecodeReslutionCallBack(tDecodeReslutionCallback f)
{
    pthread_mutex_lock(&lock);
    resolution_cb = f;
    pthread_mutex_unlock(&lock);
    return 0;
}

/* Writes the sessions (all for -1, else the one with that id) into out, a buffer of
   MONITOR_CAP chars, as num=N&session0=..&alive0=..; bands are bytes per second (totals:
   bytes). Nothing is decoded or played, so losses and play figures are 0. Returns N. */
int GetSessionMointorInfo(int sessionId, char *out)
{
    char list[MONITOR_CAP], e[640];
    size_t len = 0;
    int i, k = 0;
    time_t now = time(NULL);
    if (!out)
        return 0;
    pthread_mutex_lock(&lock);
    for (i = 0; i < MAXSESS; i++) {
        session *s = &sessions[i];
        long long secs = now > s->start ? now - s->start : 1;
        int l;
        if (!s->used || (sessionId != -1 && (int)s->id != sessionId))
            continue;
        tick(s, now);
        l = snprintf(e, sizeof e,
                     "&session%d=%u&alive%d=True&type%d=%s"
                     "&current_recv%d=%lld&current_lost%d=0&current_band%d=%lld"
                     "&everage_recv%d=%lld&everage_lost%d=0&everage_band%d=%lld"
                     "&total_recv%d=%lld&total_lost%d=0&total_band%d=%lld"
                     "&play_delayms%d=0&play_bufferms%d=0&play_buffered%d=0&play_freezed%d=0",
                     k, s->id, k, k, s->local ? "local" : "remote",
                     k, s->prev_pkts, k, k, s->prev_bytes,
                     k, s->pkts / secs, k, k, s->bytes / secs,
                     k, s->pkts, k, k, s->bytes, k, k, k, k);
        if (len + l + 16 >= sizeof list)
            break;
        memcpy(list + len, e, l);
        len += l, k++;
    }
    snprintf(out, MONITOR_CAP, "num=%d%.*s", k, (int)len, list);
    pthread_mutex_unlock(&lock);
    return k;
}

/* Connects to host:port over TCP, waiting at most five seconds; returns the socket or -1. */
static int tcp_connect(const char *host, const char *port)
{
    struct addrinfo hints = { .ai_socktype = SOCK_STREAM }, *res, *ai;
    int fd = -1;
    if (getaddrinfo(host, port, &hints, &res) != 0)
        return -1;
    for (ai = res; ai && fd < 0; ai = ai->ai_next) {
        struct pollfd pf;
        int err = 0;
        socklen_t el = sizeof err;
        fd = socket(ai->ai_family, ai->ai_socktype | SOCK_NONBLOCK | SOCK_CLOEXEC, ai->ai_protocol);
        if (fd < 0)
            continue;
        pf.fd = fd, pf.events = POLLOUT;
        if ((connect(fd, ai->ai_addr, ai->ai_addrlen) != 0 && errno != EINPROGRESS)
            || poll(&pf, 1, 5000) != 1
            || getsockopt(fd, SOL_SOCKET, SO_ERROR, &err, &el) != 0 || err != 0) {
            close(fd);
            fd = -1;
        }
    }
    freeaddrinfo(res);
    return fd;
}

/* Opens the stream connection for rtmp://host[:port]/app... (port 1935 by default); FALSE for a
   malformed url or a server that cannot be reached. */
BOOL StartRTMP(const char *url)
{
    char host[256], port[6] = "1935";
    const char *h, *p;
    size_t hl, pl;
    int fd = -1;
    if (url && strncmp(url, "rtmp://", 7) == 0) {
        h = url + 7;
        hl = strcspn(h, ":/");
        p = h + hl;
        pl = *p == ':' ? strspn(p + 1, "0123456789") : 0;
        if (pl > 0 && pl <= 5 && atoi(p + 1) > 0 && atoi(p + 1) <= 65535)
            snprintf(port, sizeof port, "%.*s", (int)pl, p + 1), p += pl + 1;
        if (hl > 0 && hl < sizeof host && p[0] == '/' && p[1]) {
            snprintf(host, sizeof host, "%.*s", (int)hl, h);
            fd = tcp_connect(host, port);
        }
    }
    pthread_mutex_lock(&lock);
    if (rtmp_fd >= 0)
        close(rtmp_fd);
    rtmp_fd = fd;
    logmsg("StartRTMP %s -> %d", url ? url : "(null)", fd >= 0);
    pthread_mutex_unlock(&lock);
    return fd >= 0;
}

BOOL StopRTMP(void)
{
    int fd;
    pthread_mutex_lock(&lock);
    fd = rtmp_fd;
    rtmp_fd = -1;
    if (fd >= 0)
        close(fd);
    logmsg("StopRTMP -> %d", fd >= 0);
    pthread_mutex_unlock(&lock);
    return fd >= 0;
}
