/* Replacement for the "pathfinder" library (Navigation.cs imports): walk grid, 8-neighbour A*, units moved along paths by UpdateTick, path callbacks. */
/* World x/z are grid cells (1 unit each); InitTerrain gets the size in 4-cell tiles and the cell bytes
 * (1 = passable, row-major j * width + i). Paths are computed at MoveTo*; the path-ready and
 * path-finished callbacks run from UpdateTick/UpdateEvent on the caller's thread. */
#include <math.h>
#include <stdlib.h>
#include <string.h>

typedef void (*cb_t)(unsigned);
typedef struct {
    unsigned ent; int mode, target, finished, n, i; /* mode 0 none, 1 point, 2 target range, 3 formation */
    float r, x, y, z, rot, speed, minr, maxr, ox, oz, gx, gz, *path;
} unit_t;
typedef struct { unsigned ent; int ready; } ev_t;
typedef struct { float f; int c; } hent_t;

static unsigned char *grid; static int W, D, localCopy, lowFind, useThread;
static unit_t *units; static int nu, capu;
static ev_t *evs; static int nev, capev;
static cb_t onReady, onFinish;
static float *g; static int *par, *stamp, gen, hn; static hent_t *heap;

static int pass(int i, int j) { return !grid || (i >= 0 && j >= 0 && i < W && j < D && grid[j * W + i]); }
static unit_t *find(unsigned e) { for (int k = 0; k < nu; k++) if (units[k].ent == e) return &units[k]; return NULL; }
static void event(unsigned e, int ready)
{
    if (nev == capev) evs = realloc(evs, (capev = capev ? capev * 2 : 16) * sizeof *evs);
    evs[nev++] = (ev_t){ e, ready };
}

void InitTerrain(int width, int depth, const unsigned char *obs, int bLocalCopyScn, int bLowFindPath)
{
    W = width * 4; D = depth * 4; localCopy = bLocalCopyScn; lowFind = bLowFindPath;
    free(grid); free(g); free(par); free(stamp); free(heap);
    size_t n = (size_t)W * D;
    grid = malloc(n ? n : 1); memcpy(grid, obs, n);
    g = malloc(n * sizeof *g + 1); par = malloc(n * sizeof *par + 1); stamp = calloc(n + 1, sizeof *stamp); heap = malloc((n * 8 + 1) * sizeof *heap);
    gen = 0;
}

void GameEnd(void)
{
    for (int k = 0; k < nu; k++) free(units[k].path);
    free(grid); free(g); free(par); free(stamp); free(heap); free(units); free(evs);
    grid = NULL; g = NULL; par = stamp = NULL; heap = NULL; units = NULL; evs = NULL; W = D = nu = capu = nev = capev = 0;
}

/* nearest passable cell to (x, z) by growing square rings; 0 if none */
static int nearest(float *x, float *z)
{
    int ci = (int)floorf(*x), cj = (int)floorf(*z);
    if (pass(ci, cj)) return 1;
    int lim = W > D ? W : D;
    for (int r = 1; r <= lim; r++) {
        float best = 1e30f; int bi = 0, bj = 0;
        for (int j = cj - r; j <= cj + r; j++)
            for (int i = ci - r; i <= ci + r; i += (j == cj - r || j == cj + r) ? 1 : 2 * r)
                if (pass(i, j)) { float dx = i + .5f - *x, dz = j + .5f - *z, d = dx * dx + dz * dz; if (d < best) best = d, bi = i, bj = j; }
        if (best < 1e30f) { *x = bi + .5f; *z = bj + .5f; return 1; }
    }
    return 0;
}

void FindNearestPassablePos(float *x, float *z) { nearest(x, z); }

/* straight walk is clear: samples every 0.1 with a small margin so diagonal corners are not cut */
static int clear(float x0, float z0, float x1, float z1)
{
    float dx = x1 - x0, dz = z1 - z0; int n = (int)(sqrtf(dx * dx + dz * dz) * 10) + 1;
    for (int k = 0; k <= n; k++) {
        float x = x0 + dx * k / n, z = z0 + dz * k / n;
        for (int c = 0; c < 4; c++)
            if (!pass((int)floorf(x + (c & 1 ? .05f : -.05f)), (int)floorf(z + (c & 2 ? .05f : -.05f)))) return 0;
    }
    return 1;
}

static float hcost(int a, int b) { float dx = fabsf((float)(a % W - b % W)), dz = fabsf((float)(a / W - b / W)); return dx + dz + (1.41421356f - 2) * (dx < dz ? dx : dz); }
static void hpush(int c, float f) { int k = hn++; while (k && heap[(k - 1) / 2].f > f) { heap[k] = heap[(k - 1) / 2]; k = (k - 1) / 2; } heap[k] = (hent_t){ f, c }; }
static int hpop(void)
{
    int top = heap[0].c, k = 0; hent_t last = heap[--hn];
    for (int c; (c = 2 * k + 1) < hn; k = c) {
        if (c + 1 < hn && heap[c + 1].f < heap[c].f) c++;
        if (heap[c].f >= last.f) break;
        heap[k] = heap[c];
    }
    if (hn) heap[k] = last;
    return top;
}

/* path for u from its position to (x, z): smoothed waypoints, last one the goal; 0 if unreachable */
static int plan(unit_t *u, float x, float z)
{
    free(u->path); u->path = NULL; u->n = u->i = 0;
    if (!nearest(&x, &z)) return 0;
    u->gx = x; u->gz = z;
    if (!grid || clear(u->x, u->z, x, z)) { u->path = malloc(2 * sizeof(float)); u->path[0] = x; u->path[1] = z; u->n = 1; return 1; }
    float sx = u->x, sz = u->z;
    if (!nearest(&sx, &sz)) return 0;
    int s = (int)floorf(sz) * W + (int)floorf(sx), t = (int)floorf(z) * W + (int)floorf(x), found = 0;
    hn = 0;
    if (++gen == 0x7fffffff) { memset(stamp, 0, (size_t)W * D * sizeof *stamp); gen = 1; }
    g[s] = 0; par[s] = -1; stamp[s] = gen; hpush(s, hcost(s, t));
    while (hn) {
        int c = hpop();
        if (stamp[c] == -gen) continue;
        stamp[c] = -gen;
        if (c == t) { found = 1; break; }
        int ci = c % W, cj = c / W;
        for (int d = 0; d < 8; d++) {
            static const int di[8] = { 1, -1, 0, 0, 1, 1, -1, -1 }, dj[8] = { 0, 0, 1, -1, 1, -1, 1, -1 };
            int ni = ci + di[d], nj = cj + dj[d];
            if (!pass(ni, nj) || (d >= 4 && (!pass(ni, cj) || !pass(ci, nj)))) continue;
            int nc = nj * W + ni; float ng = g[c] + (d < 4 ? 1 : 1.41421356f);
            if (stamp[nc] == -gen || (stamp[nc] == gen && g[nc] <= ng)) continue;
            g[nc] = ng; par[nc] = c; stamp[nc] = gen; hpush(nc, ng + hcost(nc, t));
        }
    }
    if (!found) return 0;
    int len = 0; for (int c = t; c >= 0; c = par[c]) len++;
    int *cells = malloc(len * sizeof *cells);
    for (int c = t, k = len; c >= 0; c = par[c]) cells[--k] = c;
    u->path = malloc(2 * len * sizeof(float));
    float ax = u->x, az = u->z;
    for (int k = 1; k < len; k++) {
        float nx = k == len - 1 ? x : cells[k] % W + .5f, nz = k == len - 1 ? z : cells[k] / W + .5f;
        if (k == len - 1 || !clear(ax, az, cells[k + 1] % W + .5f, cells[k + 1] / W + .5f)) {
            u->path[2 * u->n] = nx; u->path[2 * u->n + 1] = nz; u->n++; ax = nx; az = nz;
        }
    }
    if (len == 1) { u->path[0] = x; u->path[1] = z; u->n = 1; }
    free(cells);
    return 1;
}

static void start(unit_t *u, float x, float z)
{
    u->finished = !plan(u, x, z);
    if (u->finished) u->mode = 0;
    event(u->ent, !u->finished);
}

int AddUnit(unsigned ent, float radio, float x, float y, float z, float rotation)
{
    unit_t *u = find(ent);
    if (!u) {
        if (nu == capu) units = realloc(units, (capu = capu ? capu * 2 : 32) * sizeof *units);
        u = &units[nu++]; memset(u, 0, sizeof *u); u->ent = ent; u->speed = 5; u->finished = 1;
    }
    u->r = radio; u->x = x; u->y = y; u->z = z; u->rot = rotation;
    return 1;
}

void RemoveUnit(unsigned ent)
{
    unit_t *u = find(ent);
    if (u) { free(u->path); *u = units[--nu]; }
}

void GetUnitPosition(unsigned ent, float *x, float *y, float *z, float *rot)
{
    unit_t *u = find(ent);
    if (u) { *x = u->x; *y = u->y; *z = u->z; *rot = u->rot; }
}

void SetUnitPosition(unsigned ent, float x, float y, float z, float rot)
{
    unit_t *u = find(ent);
    if (u) { u->x = x; u->y = y; u->z = z; u->rot = rot; }
}

void SetSpeed(unsigned ent, float speed) { unit_t *u = find(ent); if (u) u->speed = speed; }
void MoveToPointRange(unsigned ent, float x, float z) { unit_t *u = find(ent); if (u) { u->mode = 1; start(u, x, z); } }

/* where a target-following unit should go now; 0 = already where it should be */
static int goal(unit_t *u, float *x, float *z)
{
    unit_t *t = find((unsigned)u->target);
    if (!t) return 0;
    if (u->mode == 3) {
        float c = cosf(t->rot), s = sinf(t->rot);
        *x = t->x + u->ox * c + u->oz * s; *z = t->z - u->ox * s + u->oz * c;
        return fabsf(*x - u->x) + fabsf(*z - u->z) > .1f;
    }
    float dx = u->x - t->x, dz = u->z - t->z, d = sqrtf(dx * dx + dz * dz);
    if (d >= u->minr && d <= u->maxr) return 0;
    float want = d > u->maxr ? u->maxr * .9f : u->minr;
    if (want < u->minr) want = u->minr;
    if (d < 1e-4f) dx = 0, dz = 1, d = 1;
    *x = t->x + dx / d * want; *z = t->z + dz / d * want;
    return 1;
}

static void follow(unit_t *u, int mode, int target, float a, float b)
{
    float x, z;
    u->mode = mode; u->target = target;
    if (mode == 2) u->minr = a, u->maxr = b; else u->ox = a, u->oz = b;
    if (goal(u, &x, &z)) start(u, x, z);
    else { free(u->path); u->path = NULL; u->n = u->i = 0; u->finished = 1; u->mode = 0; event(u->ent, 0); }
}

void MoveToTargetRange(unsigned ent, int target, float minRange, float maxRange) { unit_t *u = find(ent); if (u) follow(u, 2, target, minRange, maxRange); }
void MoveToFormationOffset(unsigned ent, int target, float x, float z) { unit_t *u = find(ent); if (u) follow(u, 3, target, x, z); }

void StopMove(unsigned ent)
{
    unit_t *u = find(ent);
    if (u) { free(u->path); u->path = NULL; u->n = u->i = 0; u->mode = 0; u->finished = 1; }
}

int IsUnitPathFinish(unsigned ent) { unit_t *u = find(ent); return !u || u->finished; }
void SetUnitPathFinish(unsigned ent, int bFinish) { unit_t *u = find(ent); if (u) { u->finished = bFinish; if (bFinish) u->mode = 0; } }

/* remaining waypoints as x,z pairs, destination first (the caller reverses them after adding the unit's position) */
int GetCurrentPath(unsigned ent, float *out, int length)
{
    unit_t *u = find(ent);
    if (!u || u->finished || u->i >= u->n) return 0;
    int k = u->n - u->i, m = length / 2 < k ? length / 2 : k;
    for (int a = 0; a < m; a++) { out[2 * a] = u->path[2 * (u->i + m - 1 - a)]; out[2 * a + 1] = u->path[2 * (u->i + m - 1 - a) + 1]; }
    return 1;
}

void SetMapObstructions(int type, float x0, float z0, float x1, float z1, int bWalkable)
{
    int sx = (int)x0, sz = (int)z0, ex = (int)x1, ez = (int)z1, cx = sx, cz = sz;
    int stx = sx < ex ? 1 : ex < sx ? -1 : 0, stz = sz < ez ? 1 : ez < sz ? -1 : 0;
    (void)type;
    while (cx != ex || cz != ez) {
        if (grid && cx >= 0 && cz >= 0 && cx < W && cz < D) grid[cz * W + cx] = bWalkable ? 1 : 0;
        if (stx == 0 || cx == ex) { cz += stz; continue; }
        if (stz == 0 || cz == ez) { cx += stx; continue; }
        float ey = (float)(cz + (stz + 1) / 2), nx = (float)(ez - sz), nz = (float)-(ex - sx);
        float l = (cx - sx) * nx + (ey - sz) * nz, r = (cx + 1 - sx) * nx + (ey - sz) * nz;
        if ((l < 0 && r < 0) || (l > 0 && r > 0)) cx += stx; else cz += stz;
    }
}

void SetPathFinishCallback(cb_t cb) { onFinish = cb; }
void SetPathReadyCallback(cb_t cb) { onReady = cb; }
void SetUsePathFinderThread(int bUse) { useThread = bUse; }

/* fires the queued callbacks; ones queued by the callbacks themselves wait for the next call */
void UpdateEvent(float dt)
{
    int n = nev; ev_t *e = malloc((n ? n : 1) * sizeof *e);
    memcpy(e, evs, n * sizeof *e); nev = 0; (void)dt;
    for (int k = 0; k < n; k++) { cb_t cb = e[k].ready ? onReady : onFinish; if (cb) cb(e[k].ent); }
    free(e);
}

void UpdateTick(float dt)
{
    for (int k = 0; k < nu; k++) {
        unit_t *u = &units[k]; float x, z;
        if (u->finished) continue;
        if (u->mode >= 2) {
            if (!goal(u, &x, &z)) { StopMove(u->ent); event(u->ent, 0); continue; }
            nearest(&x, &z);
            if (fabsf(x - u->gx) + fabsf(z - u->gz) > 1) { start(u, x, z); if (u->finished) continue; }
            else if (u->i >= u->n) { StopMove(u->ent); event(u->ent, 0); continue; }
        }
        float step = u->speed * dt;
        while (step > 0 && u->i < u->n) {
            float dx = u->path[2 * u->i] - u->x, dz = u->path[2 * u->i + 1] - u->z, d = sqrtf(dx * dx + dz * dz);
            if (d > 1e-5f) u->rot = atan2f(dx, dz);
            if (d <= step) { u->x += dx; u->z += dz; step -= d; u->i++; }
            else { u->x += dx / d * step; u->z += dz / d * step; step = 0; }
        }
        if (u->i >= u->n && u->mode < 2) { StopMove(u->ent); event(u->ent, 0); }
    }
    UpdateEvent(dt);
}
