/*
 * Stand-in for the Windows winspool.drv, kernel32.dll and shell32.dll functions that New_Studio
 * declares (src/cls_WinAPI.cs, clsTrAPI.cs, clsTrAPI2.cs, clsShardMemory.cs, frmUsbPort.cs), and
 * for the printer status monitor DLLs HBSM32.dll / Hvsmonlib.dll, written from the callers.
 *  - Spooler: the printers are CUPS' (`lpstat -p NAME` must know the name); a raw job
 *    (StartDocPrinter / WritePrinter / EndDocPrinter) is spooled to a file and handed to
 *    `lp -d NAME -o raw`, or written to DOC_INFO_1.pOutputFile when one is given.
 *  - kernel32: no shared memory of a status monitor exists (OpenFileMapping finds none), global
 *    memory handles are plain pointers, device paths do not open.
 *  - HBSM32 / Hvsmonlib: no status monitor is registered; Tric_RequestStatusNotify returns -10,
 *    the value the callers take for "monitor not available".
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <fcntl.h>
#include <spawn.h>
#include <sys/wait.h>
#include "nsrstub.h"

extern char **environ;

/* runs argv[0] (PATH search); its output (up to outlen - 1 bytes) in out; returns the exit code */
static int run(char *const argv[], char *out, size_t outlen)
{
	int fd[2], st = -1;
	pid_t pid;
	posix_spawn_file_actions_t fa;
	if (pipe(fd) != 0)
		return -1;
	posix_spawn_file_actions_init(&fa);
	posix_spawn_file_actions_adddup2(&fa, fd[1], 1);
	posix_spawn_file_actions_addopen(&fa, 2, "/dev/null", O_WRONLY, 0);
	posix_spawn_file_actions_addclose(&fa, fd[0]);
	if (posix_spawnp(&pid, argv[0], &fa, NULL, argv, environ) != 0) {
		posix_spawn_file_actions_destroy(&fa);
		close(fd[0]);
		close(fd[1]);
		return -1;
	}
	posix_spawn_file_actions_destroy(&fa);
	close(fd[1]);
	size_t o = 0;
	char buf[4096];
	ssize_t r;
	while ((r = read(fd[0], buf, sizeof(buf))) > 0) {
		if (out && o + 1 < outlen) {
			size_t k = (size_t)r < outlen - 1 - o ? (size_t)r : outlen - 1 - o;
			memcpy(out + o, buf, k);
			o += k;
		}
	}
	if (out && outlen)
		out[o] = 0;
	close(fd[0]);
	waitpid(pid, &st, 0);
	return WIFEXITED(st) ? WEXITSTATUS(st) : -1;
}

/* ---------------------------------------------------------------- winspool.drv */

typedef struct {
	char *name;
	FILE *spool;
	char path[64];
	char *outfile;
} Printer;

static int printer_known(const char *name)
{
	char *argv[] = { "lpstat", "-p", (char *)name, NULL };
	return name && name[0] && run(argv, NULL, 0) == 0;
}

static int open_printer(char *name, void **ph)
{
	Printer *p;
	if (ph)
		*ph = NULL;
	if (!ph || !printer_known(name)) {
		free(name);
		return 0;
	}
	p = calloc(1, sizeof(Printer));
	p->name = name;
	*ph = p;
	return 1;
}

EXPORT int OpenPrinterW(const WCHAR *name, void **ph, void *defaults)
{
	return open_printer(name ? nsr_utf8(name, (int)nsr_wcslen(name)) : NULL, ph);
}

EXPORT int OpenPrinter(const char *name, void **ph, void *defaults)
{
	return open_printer(name ? strdup(name) : NULL, ph);
}

EXPORT int ClosePrinter(void *h)
{
	Printer *p = h;
	if (!p)
		return 0;
	if (p->spool) {
		fclose(p->spool);
		unlink(p->path);
	}
	free(p->outfile);
	free(p->name);
	free(p);
	return 1;
}

static int start_doc(Printer *p, char *outfile)
{
	static int job;
	if (!p || p->spool) {
		free(outfile);
		return 0;
	}
	p->outfile = outfile && outfile[0] ? outfile : (free(outfile), NULL);
	if (p->outfile) {
		p->spool = fopen(p->outfile, "wb");
	} else {
		int fd;
		strcpy(p->path, "/tmp/nsrspoolXXXXXX");
		fd = mkstemp(p->path);
		p->spool = fd >= 0 ? fdopen(fd, "wb") : NULL;
	}
	return p->spool ? ++job : 0;
}

typedef struct { const char *pDocName, *pOutputFile, *pDatatype; } DOC_INFO_1A;

EXPORT int StartDocPrinterA(void *h, int level, const DOC_INFO_1A *di)
{
	return start_doc(h, di && di->pOutputFile ? strdup(di->pOutputFile) : NULL);
}

EXPORT int WritePrinter(void *h, const void *buf, int n, int *written)
{
	Printer *p = h;
	size_t w = 0;
	if (p && p->spool && buf && n > 0)
		w = fwrite(buf, 1, (size_t)n, p->spool);
	if (written)
		*written = (int)w;
	return p && p->spool && w == (size_t)(n > 0 ? n : 0);
}

EXPORT int EndDocPrinter(void *h)
{
	Printer *p = h;
	int ok = 1;
	if (!p || !p->spool)
		return 0;
	fclose(p->spool);
	p->spool = NULL;
	if (!p->outfile) {
		char *argv[] = { "lp", "-s", "-d", p->name, "-o", "raw", p->path, NULL };
		ok = run(argv, NULL, 0) == 0;
		unlink(p->path);
	}
	free(p->outfile);
	p->outfile = NULL;
	return ok;
}

/* printer facts from CUPS: device URI (the "port") and the number of waiting jobs */
static void printer_facts(const char *name, char *uri, size_t urilen, int *jobs)
{
	char out[8192], *s;
	char *av[] = { "lpstat", "-v", (char *)name, NULL };
	char *ao[] = { "lpstat", "-o", (char *)name, NULL };
	uri[0] = 0;
	if (run(av, out, sizeof(out)) == 0 && (s = strstr(out, ": ")) != NULL) {
		s += 2;
		size_t n = strcspn(s, "\r\n");
		if (n >= urilen)
			n = urilen - 1;
		memcpy(uri, s, n);
		uri[n] = 0;
	}
	*jobs = 0;
	if (run(ao, out, sizeof(out)) == 0)
		for (s = out; *s; s++)
			if (*s == '\n')
				(*jobs)++;
}

/* PRINTER_INFO_2 / PRINTER_INFO_5 with the strings after the structure; wide: UTF-16 strings */
static int get_printer(void *h, int level, unsigned char *buf, int cb, int *needed, int wide)
{
	Printer *p = h;
	char uri[1024];
	int jobs, cs = wide ? 2 : 1;
	const char *strs[3];
	int nstr, fixed;
	size_t need;
	if (!p || (level != 2 && level != 5)) {
		if (needed)
			*needed = 0;
		return 0;
	}
	printer_facts(p->name, uri, sizeof(uri), &jobs);
	strs[0] = p->name;           /* pPrinterName */
	strs[1] = uri;               /* pPortName */
	strs[2] = p->name;           /* pDriverName (CUPS has no driver name: the queue's) */
	nstr = level == 2 ? 3 : 2;
	fixed = level == 2 ? 13 * 8 + 8 * 4 : 2 * 8 + 3 * 4 + 4;
	need = fixed;
	WCHAR *ws[3] = { NULL, NULL, NULL };
	for (int i = 0; i < nstr; i++) {
		if (wide) {
			ws[i] = nsr_utf16(strs[i]);
			need += (nsr_wcslen(ws[i]) + 1) * cs;
		} else {
			need += strlen(strs[i]) + 1;
		}
	}
	if (needed)
		*needed = (int)need;
	if (!buf || cb < (int)need) {
		for (int i = 0; i < nstr; i++)
			free(ws[i]);
		return 0;
	}
	memset(buf, 0, fixed);
	unsigned char *sp = buf + fixed;
	void *ptrs[3];
	for (int i = 0; i < nstr; i++) {
		size_t n = wide ? (nsr_wcslen(ws[i]) + 1) * 2 : strlen(strs[i]) + 1;
		memcpy(sp, wide ? (void *)ws[i] : (void *)strs[i], n);
		ptrs[i] = sp;
		sp += n;
		free(ws[i]);
	}
	void **pp = (void **)buf;
	if (level == 2) {
		pp[1] = ptrs[0];
		pp[3] = ptrs[1];
		pp[4] = ptrs[2];
		int32_t *d = (int32_t *)(buf + 13 * 8);
		d[1] = 1;                /* Priority */
		d[6] = jobs;             /* cJobs */
	} else {
		pp[0] = ptrs[0];
		pp[1] = ptrs[1];
	}
	return 1;
}

EXPORT int GetPrinterW(void *h, int level, unsigned char *buf, int cb, int *needed)
{
	return get_printer(h, level, buf, cb, needed, 1);
}

EXPORT int GetPrinter(void *h, int level, unsigned char *buf, int cb, int *needed)
{
	return get_printer(h, level, buf, cb, needed, 0);
}

/* only PRINTER_CONTROL_PURGE (3) is done: the queue's jobs are cancelled */
static int set_printer(void *h, int level, void *info, int cmd)
{
	Printer *p = h;
	if (!p || level != 0 || cmd != 3)
		return 0;
	char *argv[] = { "cancel", "-a", p->name, NULL };
	return run(argv, NULL, 0) == 0;
}

EXPORT int SetPrinterW(void *h, int level, void *info, int cmd)
{
	return set_printer(h, level, info, cmd);
}

EXPORT int SetPrinter(void *h, int level, void *info, int cmd)
{
	return set_printer(h, level, info, cmd);
}

/* ---------------------------------------------------------------- kernel32 */

EXPORT void *OpenFileMapping(uint32_t access, BOOL inherit, const char *name)
{
	return NULL;
}

EXPORT void *MapViewOfFile(void *h, uint32_t access, uint32_t high, uint32_t low, size_t n)
{
	return NULL;
}

EXPORT BOOL UnmapViewOfFile(const void *p)
{
	return 0;
}

EXPORT BOOL CloseHandle(void *h)
{
	return h != NULL && h != (void *)-1;
}

EXPORT void *GlobalLock(void *h)
{
	return h;
}

EXPORT BOOL GlobalUnlock(void *h)
{
	return 0;
}

/* the memory belongs to whoever made the handle: nothing is freed here */
EXPORT void *GlobalFree(void *h)
{
	return NULL;
}

EXPORT void *CreateFileW(const WCHAR *name, uint32_t access, int share, int sec, uint32_t disp, int flags,
	int templ)
{
	return (void *)-1;          /* INVALID_HANDLE_VALUE */
}

/* ---------------------------------------------------------------- shell32 */

EXPORT BOOL SHInvokePrinterCommandW(void *hwnd, int action, const WCHAR *a, const WCHAR *b, BOOL modal)
{
	return 0;
}

/* ---------------------------------------------------------------- HBSM32.dll / Hvsmonlib.dll */

EXPORT short Tric_RequestStatusNotify(const char *printer, void *hwnd, uint32_t *smon)
{
	return -10;
}

EXPORT void Tric_ReleaseStatusNotify(uint32_t smon)
{
}

EXPORT void Tric_WriteDocID(const char *printer, uint32_t doc)
{
}
