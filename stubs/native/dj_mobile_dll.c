/* Stand-in for the dj_mobile_dll library (StandaloneCrashReport.Register, GameManager window calls): keeps what is set; no desktop window is rebuilt. */
typedef void (*crash_cb_t)(void *param);
static crash_cb_t crashCallback;
static int wndInited, wndStyled, wndWidth, wndHeight;

void Register(crash_cb_t cb) { crashCallback = cb; }
void InitWndHandle(void) { wndInited = 1; }
void SetWindowStyle(void) { wndStyled = 1; }
void SetWindowSize(int width, int height) { wndWidth = width; wndHeight = height; }
