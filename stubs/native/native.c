/* Replacement for the "native" client network library (ClientNetMng, ClientNetLogic, ConverUtil, GC_INIT_CLIENTCIHandler): TCP to the server, frames both ways, GBK<->UTF-8 via iconv. */
/* Wire protocol, both directions: every message is [uint32 big-endian length][bytes].
 * Game frames pass whole. Client->server: the frame the C# built (254/253 + byte, or 0x9000/0x9001
 * little-endian; ID big-endian at bytes 2-3; body). Server->client: [type][byte][ID big-endian][body],
 * type 251 typed packet, 252 Lua, 0-250 native handlers; for 251, 252 and 00 FB frames the ID is turned
 * to host order here, and RecvAllCmds hands out records [int32 host-order length][frame].
 * Control messages start with byte 0xFF (no game frame does), then an op; ints are int32 big-endian,
 * strings NUL-terminated UTF-8.
 *  C->S 01 LOGIN  [mode u8: 0 password, 1 token, 2 all][ver][platform] user pwd token opcode channel cmbiChannel device
 *       02 RESUME same body as LOGIN, sent after this library reconnected a dropped session
 *       03 CHARLIST | 04 SELECT [slot] | 05 CREATE [slot][icon][model][name bytes as given] | 06 DELETE [slot]
 *       07 ENTER | 08 LEAVE
 *  S->C 81 LOGIN answer [code][queue position] gameUID channelOID serverID accessToken extension
 *       (0 ok, 3 queued: further 81s may update the position; other codes are handed to the C# as they are)
 *       87 ENTER answer [code] (0 ok)
 * Answers to CHARLIST/SELECT/CREATE/DELETE are game frames. Local codes: 101 no answer in 10 s,
 * 102 cannot connect / link closed. RequestSlotStatus: -1 no link, 0 linked, 50 link lost and
 * reconnecting, 101 given up. */
#include <arpa/inet.h>
#include <errno.h>
#include <fcntl.h>
#include <iconv.h>
#include <netdb.h>
#include <netinet/tcp.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/uio.h>
#include <time.h>
#include <unistd.h>

enum { C_LOGIN = 1, C_RESUME, C_CHARLIST, C_SELECT, C_CREATE, C_DELETE, C_ENTER, C_LEAVE, A_LOGIN = 0x81, A_ENTER = 0x87 };
enum { NOREPLY = 101, NETERR = 102, WAIT_S = 10, CONV_MAX = 10240 };

static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER, smu = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t cv = PTHREAD_COND_INITIALIZER;
static pthread_t th;
static int fd = -1, started, running, stop, session, resuming, slot = -1, qpos, back, backms;
static char host[256], proxy[256], talkid[64];
static int port, proxyport;
static unsigned char *lmsg, *q, ans[4096];
static size_t llen, qlen, qcap;
static int ans_len, ans_op, ans_seq;

static int be32(const unsigned char *p) { return (int)((uint32_t)p[0] << 24 | p[1] << 16 | p[2] << 8 | p[3]); }
static void put32(unsigned char *p, int v) { p[0] = v >> 24; p[1] = v >> 16; p[2] = v >> 8; p[3] = v; }
static long ms_now(void) { struct timespec t; clock_gettime(CLOCK_MONOTONIC, &t); return t.tv_sec * 1000L + t.tv_nsec / 1000000; }

static int dial(const char *ip, int p)
{
    struct addrinfo hint = { .ai_socktype = SOCK_STREAM }, *ai, *a;
    char ps[16]; int s = -1, one = 1;
    snprintf(ps, sizeof ps, "%d", p);
    if (getaddrinfo(ip, ps, &hint, &ai)) return -1;
    for (a = ai; a; a = a->ai_next) {
        if ((s = socket(a->ai_family, a->ai_socktype, a->ai_protocol)) < 0) continue;
        fcntl(s, F_SETFL, O_NONBLOCK);
        int r = connect(s, a->ai_addr, a->ai_addrlen), err = 0; socklen_t el = sizeof err;
        if (r < 0 && errno == EINPROGRESS) {
            struct pollfd pf = { s, POLLOUT, 0 };
            r = poll(&pf, 1, 5000) == 1 && !getsockopt(s, SOL_SOCKET, SO_ERROR, &err, &el) && !err ? 0 : -1;
        }
        if (!r) break;
        close(s); s = -1;
    }
    freeaddrinfo(ai);
    if (s >= 0) { fcntl(s, F_SETFL, 0); setsockopt(s, IPPROTO_TCP, TCP_NODELAY, &one, sizeof one); }
    return s;
}

/* one message [len][a][b] on the current link; 0 sent, -1 no link */
static int send_msg(const void *a, size_t an, const void *b, size_t bn)
{
    unsigned char h[4]; put32(h, (int)(an + bn));
    struct iovec v[3] = { { h, 4 }, { (void *)a, an }, { (void *)b, bn } };
    struct msghdr m = { .msg_iov = v, .msg_iovlen = 3 };
    size_t left = 4 + an + bn; int r = 0;
    pthread_mutex_lock(&smu);
    pthread_mutex_lock(&mu); int s = running ? fd : -1; pthread_mutex_unlock(&mu);
    if (s < 0) r = -1;
    while (!r && left) {
        ssize_t n = sendmsg(s, &m, MSG_NOSIGNAL);
        if (n < 0 && errno == EINTR) continue;
        if (n <= 0) { r = -1; break; }
        left -= n;
        while (n && (size_t)n >= m.msg_iov->iov_len) { n -= m.msg_iov->iov_len; m.msg_iov++; m.msg_iovlen--; }
        if (n) { m.msg_iov->iov_base = (char *)m.msg_iov->iov_base + n; m.msg_iov->iov_len -= n; }
    }
    pthread_mutex_unlock(&smu);
    return r;
}
static int send_ctl(int op, const unsigned char *body, size_t n) { unsigned char h[2] = { 0xFF, op }; return send_msg(h, 2, body, n); }

static int readall(int s, void *p, size_t n)
{
    while (n) { ssize_t r = recv(s, p, n, 0); if (r < 0 && errno == EINTR) continue; if (r <= 0) return 0; p = (char *)p + r; n -= r; }
    return 1;
}

static void deliver(unsigned char *m, uint32_t n)
{
    pthread_mutex_lock(&mu);
    if (n >= 2 && m[0] == 0xFF) {
        if (m[1] == A_LOGIN && n >= 10) {
            qpos = be32(m + 6);
            if (resuming) { int c = be32(m + 2); slot = c ? 101 : 0; session = !c; resuming = 0; }
        }
        ans_len = n < sizeof ans ? n : sizeof ans; memcpy(ans, m, ans_len); ans_op = m[1]; ans_seq++;
        pthread_cond_broadcast(&cv);
    } else {
        if (n >= 4 && (m[0] == 251 || m[0] == 252 || (m[0] == 0 && m[1] == 251))) { uint16_t id = m[2] << 8 | m[3]; memcpy(m + 2, &id, 2); }
        if (qlen + 4 + n > qcap) { qcap = (qlen + 4 + n) * 2; q = realloc(q, qcap); }
        int32_t l = (int32_t)n; memcpy(q + qlen, &l, 4); memcpy(q + qlen + 4, m, n); qlen += 4 + n;
    }
    pthread_mutex_unlock(&mu);
}

/* link lost: reconnect and resume a logged-in session within the grace time; 1 = read on */
static int relink(void)
{
    pthread_mutex_lock(&mu);
    if (fd >= 0) close(fd);
    fd = -1;
    if (stop || !session) { running = 0; if (!stop) slot = -1; pthread_cond_broadcast(&cv); pthread_mutex_unlock(&mu); return 0; }
    slot = 50;
    long end = ms_now() + (back ? backms : 30000);
    while (!stop && ms_now() < end) {
        pthread_mutex_unlock(&mu);
        usleep(500000);
        int s = dial(host, port);
        pthread_mutex_lock(&mu);
        if (s < 0) continue;
        if (stop) { close(s); break; }
        fd = s; resuming = 1; lmsg[1] = C_RESUME;
        pthread_mutex_unlock(&mu);
        send_msg(lmsg, llen, NULL, 0);
        return 1;
    }
    if (!stop) { slot = 101; session = 0; }
    running = 0; pthread_cond_broadcast(&cv);
    pthread_mutex_unlock(&mu);
    return 0;
}

static void *reader(void *arg)
{
    unsigned char *m = NULL; (void)arg;
    for (;;) {
        pthread_mutex_lock(&mu); int s = fd; pthread_mutex_unlock(&mu);
        uint32_t n;
        if (readall(s, &n, 4)) {
            n = ntohl(n);
            unsigned char *t = realloc(m, n ? n : 1);
            if (t && readall(s, (m = t), n)) { deliver(m, n); continue; }
        }
        if (!relink()) break;
    }
    free(m);
    return NULL;
}

static void closelink(void)
{
    pthread_mutex_lock(&mu);
    int r = started;
    if (running) { stop = 1; if (fd >= 0) shutdown(fd, SHUT_RDWR); }
    pthread_mutex_unlock(&mu);
    if (r) pthread_join(th, NULL);
    pthread_mutex_lock(&mu);
    if (fd >= 0) close(fd);
    fd = -1; started = running = stop = session = resuming = 0;
    pthread_mutex_unlock(&mu);
}

/* waits (mu held) for an answer of op newer than seq0: 1 got, 0 link closed, -1 timeout */
static int wait_answer(int op, int seq0)
{
    struct timespec t; clock_gettime(CLOCK_REALTIME, &t); t.tv_sec += WAIT_S;
    while (ans_seq == seq0 || ans_op != op) {
        if (!running) return 0;
        if (pthread_cond_timedwait(&cv, &mu, &t) == ETIMEDOUT) return -1;
    }
    return 1;
}

static int do_login(int mode, const char **str, int ver, int plat, const char *ip, int p, unsigned char **out)
{
    static const int outsz[5] = { 64, 64, 16, 1024, 1024 };
    size_t n = 11, i;
    for (i = 0; i < 7; i++) n += strlen(str[i] ? str[i] : "") + 1;
    closelink();
    pthread_mutex_lock(&mu);
    lmsg = realloc(lmsg, n); llen = n;
    lmsg[0] = 0xFF; lmsg[1] = C_LOGIN; lmsg[2] = mode; put32(lmsg + 3, ver); put32(lmsg + 7, plat);
    for (n = 11, i = 0; i < 7; i++) { const char *s = str[i] ? str[i] : ""; strcpy((char *)lmsg + n, s); n += strlen(s) + 1; }
    snprintf(host, sizeof host, "%s", ip ? ip : ""); port = p; qlen = 0; qpos = 0; slot = -1;
    pthread_mutex_unlock(&mu);
    int s = dial(host, port);
    if (s < 0) return NETERR;
    pthread_mutex_lock(&mu);
    fd = s; started = running = 1; int seq0 = ans_seq;
    pthread_create(&th, NULL, reader, NULL);
    pthread_mutex_unlock(&mu);
    send_msg(lmsg, llen, NULL, 0);
    pthread_mutex_lock(&mu);
    int r = wait_answer(A_LOGIN, seq0), code = r > 0 ? be32(ans + 2) : r ? NOREPLY : NETERR;
    if (r > 0 && out)
        for (i = 0, n = 10; i < 5 && n < (size_t)ans_len; i++) {
            size_t l = strnlen((char *)ans + n, ans_len - n);
            if (out[i]) { size_t c = l < (size_t)outsz[i] - 1 ? l : (size_t)outsz[i] - 1; memcpy(out[i], ans + n, c); out[i][c] = 0; }
            n += l + 1;
        }
    if (!code) { session = 1; slot = 0; }
    pthread_mutex_unlock(&mu);
    if (code && code != 3) closelink();
    return code;
}

int Login(const char *user, const char *pwd, const char *ip, int p, int ver, const char *device, int plat)
{
    const char *s[7] = { user, pwd, "", "", "", "", device };
    return do_login(0, s, ver, plat, ip, p, NULL);
}

int LoginByToken(const char *token, const char *opcode, const char *channel, const char *cmbi, unsigned char *uid, unsigned char *chan,
                 unsigned char *sid, unsigned char *acc, unsigned char *ext, const char *ip, int p, int ver, const char *device, int plat)
{
    const char *s[7] = { "", "", token, opcode, channel, cmbi, device };
    unsigned char *o[5] = { uid, chan, sid, acc, ext };
    return do_login(1, s, ver, plat, ip, p, o);
}

int LoginAll(const char *user, const char *pwd, const char *token, const char *opcode, const char *channel, const char *cmbi,
             unsigned char *uid, unsigned char *chan, unsigned char *sid, unsigned char *acc, unsigned char *ext,
             const char *ip, int p, int ver, const char *device, int plat)
{
    const char *s[7] = { user, pwd, token, opcode, channel, cmbi, device };
    unsigned char *o[5] = { uid, chan, sid, acc, ext };
    return do_login(2, s, ver, plat, ip, p, o);
}

int SetProxyAddr(const char *ip, int p) { snprintf(proxy, sizeof proxy, "%s", ip ? ip : ""); proxyport = p; return 0; }

int EnterGame(void)
{
    pthread_mutex_lock(&mu); int seq0 = ans_seq; pthread_mutex_unlock(&mu);
    if (send_ctl(C_ENTER, NULL, 0)) return NETERR;
    pthread_mutex_lock(&mu);
    int r = wait_answer(A_ENTER, seq0), code = r > 0 ? be32(ans + 2) : r ? NOREPLY : NETERR;
    pthread_mutex_unlock(&mu);
    return code;
}

int LeaveGame(void)
{
    int r = send_ctl(C_LEAVE, NULL, 0);
    pthread_mutex_lock(&mu); session = 0; pthread_mutex_unlock(&mu);
    return r ? NETERR : 0;
}

/* control message: 0xFF op, n int32s, then tail bytes */
static int send_ints(int op, int n, int a, int b, int c, const unsigned char *tail, int tl)
{
    unsigned char h[14] = { 0xFF, op }; int v[3] = { a, b, c };
    for (int i = 0; i < n; i++) put32(h + 2 + 4 * i, v[i]);
    return send_msg(h, 2 + 4 * n, tail, tail && tl > 0 ? tl : 0) ? NETERR : 0;
}

int SelectReq(int s) { return send_ints(C_SELECT, 1, s, 0, 0, NULL, 0); }
int CreateReq(int s, int icon, int model, const unsigned char *name, int len) { return send_ints(C_CREATE, 3, s, icon, model, name, len); }
int DeleteReq(int s) { return send_ints(C_DELETE, 1, s, 0, 0, NULL, 0); }
int CharListReq(void) { return send_ints(C_CHARLIST, 0, 0, 0, 0, NULL, 0); }
int SendCmd(const unsigned char *p, int n) { return n > 0 && !send_msg(p, n, NULL, 0) ? n : -1; }

/* whole records that fit into buf; the rest waits for the next call */
int RecvAllCmds(unsigned char *buf, int size)
{
    size_t o = 0; int32_t l;
    pthread_mutex_lock(&mu);
    while (o + 4 <= qlen && (memcpy(&l, q + o, 4), o + 4 + l <= (size_t)size)) o += 4 + l;
    memcpy(buf, q, o); memmove(q, q + o, qlen - o); qlen -= o;
    pthread_mutex_unlock(&mu);
    return (int)o;
}

int RequestSlotStatus(void) { pthread_mutex_lock(&mu); int s = slot; pthread_mutex_unlock(&mu); return s; }
int GetConnectionPosition(void) { pthread_mutex_lock(&mu); int p = qpos; pthread_mutex_unlock(&mu); return p; }
int SetClientToBack(int toBack, int ms) { pthread_mutex_lock(&mu); back = toBack; backms = ms; pthread_mutex_unlock(&mu); return 0; }
void ReleaseConnection(void) { closelink(); pthread_mutex_lock(&mu); qpos = 0; slot = -1; pthread_mutex_unlock(&mu); }
int ReleaseNetWork(void) { ReleaseConnection(); pthread_mutex_lock(&mu); qlen = 0; pthread_mutex_unlock(&mu); return 0; }
int Talk_CharID(const unsigned char *p, int n) { n = n < 0 ? 0 : n < 63 ? n : 63; memcpy(talkid, p, n); talkid[n] = 0; return 0; }

/* iconv from srcCode to destCode; dest is the caller's 10240-byte buffer, NUL-terminated */
int conver(char *dst, char *src, int n, const char *to, const char *from)
{
    iconv_t cd = iconv_open(to, from);
    if (cd == (iconv_t)-1) return -1;
    size_t il = n > 0 ? n : 0, ol = CONV_MAX - 1; char *op = dst;
    size_t r = iconv(cd, &src, &il, &op, &ol);
    iconv_close(cd); *op = 0;
    return r == (size_t)-1 ? -1 : (int)(op - dst);
}
