/* Stand-in for the native Steam library "TorviVan" that 003_MelbeTixSteam wraps (DllImport "TorviVan").
 * Plain and in memory: one local user, achievements, leaderboards. SteamAPI_Init fails when
 * STEAM_OFFLINE is set; the persona name is STEAM_PERSONA_NAME or "Player". Both are read at each
 * SteamAPI_Init, which also starts from empty stores. Results and callbacks are queued and delivered
 * in SteamAPI_RunCallbacks through the delegates that the adapters' director_connect hands in.
 * Only the entry points that the game reaches.
 * bool crosses as a 4-byte int, strings as char*. */
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define API __attribute__((visibility("default")))
typedef uint64_t u64;

enum { APP_ID = 480, NAME_MAX_LEN = 128, DETAILS_MAX = 64, RESULT_OK = 1 };
enum { SORT_ASCENDING = 1, UPLOAD_FORCE = 2, REQUEST_GLOBAL = 0, REQUEST_AROUND_USER = 1 };
/* Callback ids: base of the range plus offset. */
enum { CB_USERSTATS = 1100 };
enum {
  ID_STATS_RECEIVED = CB_USERSTATS + 1, ID_STATS_STORED = CB_USERSTATS + 2, ID_ACHIEVEMENT_STORED = CB_USERSTATS + 3,
  ID_FIND_RESULT = CB_USERSTATS + 4, ID_SCORES_DOWNLOADED = CB_USERSTATS + 5, ID_SCORE_UPLOADED = CB_USERSTATS + 6
};
/* Universe public, individual account, desktop instance, account 1. */
static const u64 LOCAL_ID = (1ULL << 56) | (1ULL << 52) | (1ULL << 32) | 1ULL;

typedef struct { u64 id; } CSteamID;
typedef struct { u64 m_ulSteamID; int m_nChangeFlags; } PersonaStateChange_t;
typedef struct { u64 m_nGameID; int m_eResult; CSteamID m_steamIDUser; } UserStatsReceived_t;
typedef struct { u64 m_nGameID; int m_eResult; } UserStatsStored_t;
typedef struct { u64 m_nGameID; int m_bGroupAchievement; char m_rgchAchievementName[NAME_MAX_LEN]; uint32_t m_nCurProgress, m_nMaxProgress; } UserAchievementStored_t;
typedef struct { u64 m_hSteamLeaderboard; uint8_t m_bLeaderboardFound; } LeaderboardFindResult_t;
typedef struct { uint8_t m_bSuccess; u64 m_hSteamLeaderboard; int m_nScore; uint8_t m_bScoreChanged; int m_nGlobalRankNew, m_nGlobalRankPrevious; } LeaderboardScoreUploaded_t;
typedef struct { u64 m_hSteamLeaderboard, m_hSteamLeaderboardEntries; int m_cEntryCount; } LeaderboardScoresDownloaded_t;
typedef struct { CSteamID m_steamIDUser; int m_nGlobalRank, m_nScore, m_cDetails; } LeaderboardEntry_t;

/* Director objects: native halves of the managed adapters and proxies. */
typedef void (*Director1)(void *);
typedef void (*Director2)(void *, int);
typedef struct Adapter { int kind; Director1 fn[4]; struct Adapter *next; } Adapter;   /* kind: 0 user, 1 user stats */
typedef struct Proxy { Director2 fn[4]; struct Proxy *next; } Proxy;

typedef struct { char name[NAME_MAX_LEN]; int achieved, toStore; uint32_t unlockTime; } Achievement;
typedef struct { u64 user; int score, nDetails, details[DETAILS_MAX]; long order; } Score;
typedef struct { char name[NAME_MAX_LEN]; int sort, display, count; Score *scores; } Board;
typedef struct Download { u64 handle; int count; LeaderboardEntry_t *rows; int (*details)[DETAILS_MAX]; struct Download *next; } Download;
typedef struct Item { int id, slot; Proxy *proxy; void *data; struct Item *next; } Item;

static pthread_mutex_t lock;
static pthread_once_t lockOnce = PTHREAD_ONCE_INIT;
static int initialized, statsLoaded;
static char personaName[NAME_MAX_LEN];
static Achievement *achievements; static int achievementCount;
static Board *boards; static int boardCount;
static Download *downloads; static u64 nextDownload;
static long nextOrder;
static Item *queueHead, *queueTail;
static Adapter *adapters;
static Proxy *proxies;
static int interfaces[4]; /* addresses handed out as SteamUser, SteamFriends, SteamUserStats, SteamUtils */

static void makeLock(void) {
  pthread_mutexattr_t a;
  pthread_mutexattr_init(&a);
  pthread_mutexattr_settype(&a, PTHREAD_MUTEX_RECURSIVE);
  pthread_mutex_init(&lock, &a);
}
static void lockState(void) { pthread_once(&lockOnce, makeLock); pthread_mutex_lock(&lock); }
static void unlockState(void) { pthread_mutex_unlock(&lock); }

/* ---- the queue ---- */
/* A call result goes to its proxy's director slot, a callback to that slot of every adapter. */
static void enqueue(int id, Proxy *proxy, int slot, void *data) {
  Item *it = calloc(1, sizeof *it);
  it->id = id; it->proxy = proxy; it->slot = slot; it->data = data;
  if (queueTail) queueTail->next = it; else queueHead = it;
  queueTail = it;
}

static void freeDownload(u64 handle) {
  for (Download **d = &downloads; *d; d = &(*d)->next)
    if ((*d)->handle == handle) {
      Download *gone = *d;
      *d = gone->next;
      free(gone->rows); free(gone->details); free(gone);
      return;
    }
}

static void clearState(void) {
  while (queueHead) {
    Item *it = queueHead;
    queueHead = it->next;
    free(it->data); free(it);
  }
  queueTail = 0;
  while (downloads) freeDownload(downloads->handle);
  for (int i = 0; i < boardCount; i++) free(boards[i].scores);
  free(boards); boards = 0; boardCount = 0;
  free(achievements); achievements = 0; achievementCount = 0;
  statsLoaded = 0;
}

/* ---- SteamAPI ---- */
API int CSharp_SteamAPI_Init(void) {
  lockState();
  clearState();
  const char *offline = getenv("STEAM_OFFLINE");
  const char *name = getenv("STEAM_PERSONA_NAME");
  initialized = !(offline && *offline);
  strncpy(personaName, name && *name ? name : "Player", NAME_MAX_LEN - 1);
  personaName[NAME_MAX_LEN - 1] = 0;
  unlockState();
  return initialized;
}

API void CSharp_SteamAPI_Shutdown(void) {
  lockState();
  clearState();
  initialized = 0;
  unlockState();
}

static int isProxy(Proxy *p) {
  for (Proxy *q = proxies; q; q = q->next) if (q == p) return 1;
  return 0;
}

static void deliver(Item *it) {
  if (it->proxy) {
    /* The proxy that asked may have been deleted since. */
    if (isProxy(it->proxy) && it->proxy->fn[it->slot]) it->proxy->fn[it->slot](it->data, 0);
    if (it->id == ID_SCORES_DOWNLOADED) freeDownload(((LeaderboardScoresDownloaded_t *)it->data)->m_hSteamLeaderboardEntries);
    return;
  }
  if (it->id == ID_STATS_RECEIVED) statsLoaded = 1;
  int kind = it->id >= CB_USERSTATS;
  for (Adapter *a = adapters; a; a = a->next)
    if (a->kind == kind && a->fn[it->slot]) a->fn[it->slot](it->data);
}

API void CSharp_SteamAPI_RunCallbacks(void) {
  lockState();
  if (initialized) {
    /* What the handlers queue now is delivered on the next call. */
    Item *it = queueHead;
    queueHead = queueTail = 0;
    while (it) {
      Item *next = it->next;
      deliver(it);
      free(it->data); free(it);
      it = next;
    }
  }
  unlockState();
}

API void *CSharp_SteamUser(void) { return initialized ? &interfaces[0] : 0; }
API void *CSharp_SteamFriends(void) { return initialized ? &interfaces[1] : 0; }
API void *CSharp_SteamUserStats(void) { return initialized ? &interfaces[2] : 0; }
API void *CSharp_SteamUtils(void) { return initialized ? &interfaces[3] : 0; }

/* ---- CSteamID ---- */
API void *CSharp_new_CSteamID__SWIG_3(u64 id) { CSteamID *c = malloc(sizeof *c); c->id = id; return c; }
API void CSharp_delete_CSteamID(void *c) { free(c); }
API u64 CSharp_CSteamID_ConvertToUint64(CSteamID *c) { return c ? c->id : 0; }
API int CSharp_CSteamID_equals(CSteamID *a, CSteamID *b) { return a && b && a->id == b->id; }

/* ---- user, friends, utils ---- */
API void *CSharp_ISteamUser_GetSteamID(void *self) { (void)self; return CSharp_new_CSteamID__SWIG_3(LOCAL_ID); }
API const char *CSharp_ISteamFriends_GetPersonaName(void *self) { (void)self; return personaName; }
API uint32_t CSharp_ISteamUtils_GetAppID(void *self) { (void)self; return APP_ID; }

/* ---- callback adapters ---- */
static void *newAdapter(int kind) {
  lockState();
  Adapter *a = calloc(1, sizeof *a);
  a->kind = kind; a->next = adapters; adapters = a;
  unlockState();
  return a;
}
static void deleteAdapter(Adapter *a) {
  lockState();
  for (Adapter **p = &adapters; *p; p = &(*p)->next)
    if (*p == a) { *p = a->next; free(a); break; }
  unlockState();
}
static void connectAdapter(Adapter *a, Director1 d0, Director1 d1, Director1 d2, Director1 d3) {
  lockState();
  a->fn[0] = d0; a->fn[1] = d1; a->fn[2] = d2; a->fn[3] = d3;
  unlockState();
}
API void *CSharp_new_UserCallbackAdapter(void) { return newAdapter(0); }
API void CSharp_delete_UserCallbackAdapter(Adapter *a) { deleteAdapter(a); }
API void *CSharp_UserCallbackAdapter_SWIGUpcast(void *a) { return a; }
/* Slots: persona state change, overlay activated, game server change requested, lobby join requested. */
API void CSharp_UserCallbackAdapter_director_connect(Adapter *a, Director1 d0, Director1 d1, Director1 d2, Director1 d3) { connectAdapter(a, d0, d1, d2, d3); }
API void *CSharp_new_UserStatsCallbackAdapter(void) { return newAdapter(1); }
API void *CSharp_UserStatsCallbackAdapter_SWIGUpcast(void *a) { return a; }
/* Slots: stats received, stats stored, achievement stored. */
API void CSharp_UserStatsCallbackAdapter_director_connect(Adapter *a, Director1 d0, Director1 d1, Director1 d2) { connectAdapter(a, d0, d1, d2, 0); }

/* ---- callback struct fields ---- */
API u64 CSharp_PersonaStateChange_t_m_ulSteamID_get(PersonaStateChange_t *p) { return p->m_ulSteamID; }
API int CSharp_PersonaStateChange_t_m_nChangeFlags_get(PersonaStateChange_t *p) { return p->m_nChangeFlags; }
API u64 CSharp_UserStatsReceived_t_m_nGameID_get(UserStatsReceived_t *p) { return p->m_nGameID; }
API int CSharp_UserStatsReceived_t_m_eResult_get(UserStatsReceived_t *p) { return p->m_eResult; }
API CSteamID *CSharp_UserStatsReceived_t_m_steamIDUser_get(UserStatsReceived_t *p) { return &p->m_steamIDUser; }
API u64 CSharp_UserStatsStored_t_m_nGameID_get(UserStatsStored_t *p) { return p->m_nGameID; }
API int CSharp_UserStatsStored_t_m_eResult_get(UserStatsStored_t *p) { return p->m_eResult; }
API const char *CSharp_UserAchievementStored_t_m_rgchAchievementName_get(UserAchievementStored_t *p) { return p->m_rgchAchievementName; }
API u64 CSharp_LeaderboardFindResult_t_m_hSteamLeaderboard_get(LeaderboardFindResult_t *p) { return p->m_hSteamLeaderboard; }
API uint8_t CSharp_LeaderboardFindResult_t_m_bLeaderboardFound_get(LeaderboardFindResult_t *p) { return p->m_bLeaderboardFound; }
API uint8_t CSharp_LeaderboardScoreUploaded_t_m_bSuccess_get(LeaderboardScoreUploaded_t *p) { return p->m_bSuccess; }
API uint8_t CSharp_LeaderboardScoreUploaded_t_m_bScoreChanged_get(LeaderboardScoreUploaded_t *p) { return p->m_bScoreChanged; }
API int CSharp_LeaderboardScoreUploaded_t_m_nGlobalRankNew_get(LeaderboardScoreUploaded_t *p) { return p->m_nGlobalRankNew; }
API u64 CSharp_LeaderboardScoresDownloaded_t_m_hSteamLeaderboardEntries_get(LeaderboardScoresDownloaded_t *p) { return p->m_hSteamLeaderboardEntries; }
API int CSharp_LeaderboardScoresDownloaded_t_m_cEntryCount_get(LeaderboardScoresDownloaded_t *p) { return p->m_cEntryCount; }
API void *CSharp_new_LeaderboardEntry_t(void) { return calloc(1, sizeof(LeaderboardEntry_t)); }
API void CSharp_delete_LeaderboardEntry_t(void *p) { free(p); }
API CSteamID *CSharp_LeaderboardEntry_t_m_steamIDUser_get(LeaderboardEntry_t *p) { return &p->m_steamIDUser; }
API int CSharp_LeaderboardEntry_t_m_nGlobalRank_get(LeaderboardEntry_t *p) { return p->m_nGlobalRank; }
API int CSharp_LeaderboardEntry_t_m_nScore_get(LeaderboardEntry_t *p) { return p->m_nScore; }

/* ---- user stats: achievements ---- */
static Achievement *achievement(const char *name) {
  if (!name || !*name || strlen(name) >= NAME_MAX_LEN) return 0;
  for (int i = 0; i < achievementCount; i++)
    if (!strcmp(achievements[i].name, name)) return &achievements[i];
  achievements = realloc(achievements, (achievementCount + 1) * sizeof *achievements);
  Achievement *a = &achievements[achievementCount++];
  memset(a, 0, sizeof *a);
  strcpy(a->name, name);
  return a;
}

API int CSharp_ISteamUserStats_RequestCurrentStats(void *self) {
  (void)self;
  lockState();
  int ok = initialized;
  if (ok) {
    UserStatsReceived_t *r = calloc(1, sizeof *r);
    r->m_nGameID = APP_ID; r->m_eResult = RESULT_OK; r->m_steamIDUser.id = LOCAL_ID;
    enqueue(ID_STATS_RECEIVED, 0, 0, r);
  }
  unlockState();
  return ok;
}

/* Stats are readable and writable once the stats-received callback has been delivered. */
API int CSharp_ISteamUserStats_GetAchievementAndUnlockTime(void *self, const char *name, int *achieved, uint32_t *unlockTime) {
  (void)self;
  lockState();
  Achievement *a = initialized && statsLoaded ? achievement(name) : 0;
  *achieved = a ? a->achieved : 0;
  *unlockTime = a ? a->unlockTime : 0;
  unlockState();
  return a != 0;
}

API int CSharp_ISteamUserStats_SetAchievement(void *self, const char *name) {
  (void)self;
  lockState();
  Achievement *a = initialized && statsLoaded ? achievement(name) : 0;
  if (a && !a->achieved) { a->achieved = 1; a->unlockTime = (uint32_t)time(0); a->toStore = 1; }
  unlockState();
  return a != 0;
}

/* The display name is the API name: there is no achievement configuration here. */
API const char *CSharp_ISteamUserStats_GetAchievementDisplayAttribute(void *self, const char *name, const char *key) {
  (void)self;
  lockState();
  Achievement *a = initialized && statsLoaded ? achievement(name) : 0;
  const char *value = a && key && !strcmp(key, "name") ? a->name : "";
  unlockState();
  return value;
}

API int CSharp_ISteamUserStats_StoreStats(void *self) {
  (void)self;
  lockState();
  int ok = initialized && statsLoaded;
  if (ok) {
    UserStatsStored_t *s = calloc(1, sizeof *s);
    s->m_nGameID = APP_ID; s->m_eResult = RESULT_OK;
    enqueue(ID_STATS_STORED, 0, 1, s);
    for (int i = 0; i < achievementCount; i++)
      if (achievements[i].toStore) {
        UserAchievementStored_t *u = calloc(1, sizeof *u);
        u->m_nGameID = APP_ID;
        strcpy(u->m_rgchAchievementName, achievements[i].name);
        enqueue(ID_ACHIEVEMENT_STORED, 0, 2, u);
        achievements[i].toStore = 0;
      }
  }
  unlockState();
  return ok;
}

/* ---- leaderboards (handle = index + 1) ---- */
static Board *board(u64 handle) { return initialized && handle >= 1 && handle <= (u64)boardCount ? &boards[handle - 1] : 0; }

/* Negative when a ranks above b. */
static int sortBoard;
static int better(const Score *a, const Score *b) {
  if (a->score != b->score) return (sortBoard == SORT_ASCENDING ? a->score < b->score : a->score > b->score) ? -1 : 1;
  return a->order < b->order ? -1 : 1;
}
static int compareScores(const void *a, const void *b) { return better(a, b); }

static int rankOf(Board *b, u64 user) {
  for (int i = 0; i < b->count; i++) if (b->scores[i].user == user) return i + 1;
  return 0;
}

static Proxy *proxyArg(Proxy *p) { return initialized && isProxy(p) ? p : 0; }

API void *CSharp_new_LeaderboardProxy(void) {
  lockState();
  Proxy *p = calloc(1, sizeof *p);
  p->next = proxies; proxies = p;
  unlockState();
  return p;
}
API void CSharp_delete_LeaderboardProxy(Proxy *p) {
  lockState();
  for (Proxy **q = &proxies; *q; q = &(*q)->next)
    if (*q == p) { *q = p->next; free(p); break; }
  unlockState();
}
/* Slots: entries downloaded, find, find or create, score uploaded. */
API void CSharp_LeaderboardProxy_director_connect(Proxy *p, Director2 d0, Director2 d1, Director2 d2, Director2 d3) {
  lockState();
  p->fn[0] = d0; p->fn[1] = d1; p->fn[2] = d2; p->fn[3] = d3;
  unlockState();
}

static int find(Proxy *p, const char *name, int create, int sort, int display) {
  lockState();
  int ok = proxyArg(p) && name && *name && strlen(name) < NAME_MAX_LEN;
  if (ok) {
    int i = 0;
    while (i < boardCount && strcmp(boards[i].name, name)) i++;
    if (i == boardCount && create) {
      boards = realloc(boards, (boardCount + 1) * sizeof *boards);
      Board *b = &boards[boardCount++];
      memset(b, 0, sizeof *b);
      strcpy(b->name, name); b->sort = sort; b->display = display;
    }
    LeaderboardFindResult_t *r = calloc(1, sizeof *r);
    r->m_hSteamLeaderboard = i < boardCount ? (u64)i + 1 : 0;
    r->m_bLeaderboardFound = i < boardCount;
    enqueue(ID_FIND_RESULT, p, create ? 2 : 1, r);
  }
  unlockState();
  return ok;
}
API int CSharp_LeaderboardProxy_FindOrCreateLeaderboard(Proxy *p, const char *name, int sort, int display) { return find(p, name, 1, sort, display); }

API int CSharp_LeaderboardProxy_UploadLeaderboardScore(Proxy *p, u64 handle, int method, int score, const int *details, int nDetails) {
  lockState();
  int ok = proxyArg(p) != 0;
  if (ok) {
    LeaderboardScoreUploaded_t *r = calloc(1, sizeof *r);
    Board *b = board(handle);
    r->m_hSteamLeaderboard = handle; r->m_nScore = score;
    if (b) {
      sortBoard = b->sort;
      Score s = { LOCAL_ID, score, nDetails < 0 ? 0 : nDetails > DETAILS_MAX ? DETAILS_MAX : nDetails, {0}, nextOrder++ };
      if (details) memcpy(s.details, details, s.nDetails * sizeof(int));
      int previous = rankOf(b, LOCAL_ID);
      Score *old = previous ? &b->scores[previous - 1] : 0;
      if (!old || method == UPLOAD_FORCE || better(&s, old) < 0) {
        if (!old) { b->scores = realloc(b->scores, (b->count + 1) * sizeof *b->scores); old = &b->scores[b->count++]; }
        r->m_bScoreChanged = !previous || old->score != score;
        *old = s;
        qsort(b->scores, b->count, sizeof *b->scores, compareScores);
      }
      r->m_bSuccess = 1;
      r->m_nGlobalRankPrevious = previous;
      r->m_nGlobalRankNew = rankOf(b, LOCAL_ID);
    }
    enqueue(ID_SCORE_UPLOADED, p, 3, r);
  }
  unlockState();
  return ok;
}

API int CSharp_LeaderboardProxy_DownloadLeaderboardEntries(Proxy *p, u64 handle, int request, int start, int end) {
  lockState();
  Board *b = board(handle);
  int ok = proxyArg(p) && b;
  if (ok) {
    /* Ranks first..last, 1-based; friends are the local user alone. */
    int first, last, own = rankOf(b, LOCAL_ID);
    if (request == REQUEST_GLOBAL) { first = start; last = end; }
    else if (request == REQUEST_AROUND_USER) { first = own ? own + start : 1; last = own ? own + end : 0; }
    else { first = own ? own : 1; last = own; }
    if (first < 1) first = 1;
    if (last > b->count) last = b->count;
    Download *d = calloc(1, sizeof *d);
    d->handle = ++nextDownload;
    d->count = last >= first ? last - first + 1 : 0;
    d->rows = calloc(d->count + 1, sizeof *d->rows);
    d->details = calloc(d->count + 1, sizeof *d->details);
    for (int i = 0; i < d->count; i++) {
      Score *s = &b->scores[first - 1 + i];
      d->rows[i].m_steamIDUser.id = s->user;
      d->rows[i].m_nGlobalRank = first + i;
      d->rows[i].m_nScore = s->score;
      d->rows[i].m_cDetails = s->nDetails;
      memcpy(d->details[i], s->details, sizeof d->details[i]);
    }
    d->next = downloads; downloads = d;
    LeaderboardScoresDownloaded_t *r = calloc(1, sizeof *r);
    r->m_hSteamLeaderboard = handle; r->m_hSteamLeaderboardEntries = d->handle; r->m_cEntryCount = d->count;
    enqueue(ID_SCORES_DOWNLOADED, p, 0, r);
  }
  unlockState();
  return ok;
}

/* Entries can be read while their downloaded callback runs; they are freed after it. */
API int CSharp_ISteamUserStats_GetDownloadedLeaderboardEntry(void *self, u64 entries, int index, LeaderboardEntry_t *entry, int *details, int detailsMax) {
  (void)self;
  lockState();
  Download *d = downloads;
  while (d && d->handle != entries) d = d->next;
  int ok = d && entry && index >= 0 && index < d->count;
  if (ok) {
    *entry = d->rows[index];
    int n = entry->m_cDetails < detailsMax ? entry->m_cDetails : detailsMax;
    if (details && n > 0) memcpy(details, d->details[index], n * sizeof(int));
  }
  unlockState();
  return ok;
}

API const char *CSharp_ISteamUserStats_GetLeaderboardName(void *self, u64 handle) {
  (void)self;
  Board *b = board(handle);
  return b ? b->name : "";
}
API int CSharp_ISteamUserStats_GetLeaderboardSortMethod(void *self, u64 handle) { (void)self; Board *b = board(handle); return b ? b->sort : 0; }
API int CSharp_ISteamUserStats_GetLeaderboardDisplayType(void *self, u64 handle) { (void)self; Board *b = board(handle); return b ? b->display : 0; }
