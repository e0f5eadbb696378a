/*
 * Stand-in for the 1D barcode engine NSR2000.dll (and the logo converter ImgDsp32.dll) that
 * src/clsNSR2000.cs declares, written from its callers (clsNSR2000.MakeBarCode / PrintBarCode,
 * clsPrinter_Com_Rcl). The symbols are encoded by libzint and laid out in printer dots:
 *  - Code 39, NW-7 (Codabar), ITF, Industrial 2 of 5: narrow elements dwSLineSize, wide elements
 *    dwBLineSize, the gap between characters (Code 39, NW-7) dwChrSpcSize;
 *  - Code 128 / GS1-128, Code 93, JAN/EAN/UPC: one module = dwSLineSize dots;
 *  - bars dwLineHeight dots high, human readable text (iHum 1 below, 3 above, 0 none) in
 *    lpFontName, height |nFontSizeY| dots (width factor from nFontSizeX), colours as COLORREF.
 * *GDI draws onto the "HDC" (the libgdiplus Graphics handed out by Graphics.GetHdc(); drawn between
 * GdipReleaseDC and GdipGetDC) with its top-left corner at (lStartX, lStartY), turned clockwise
 * by nRotate degrees. *META and MakeRSS write the symbol as an image file, one pixel per dot,
 * to sFilePath: a PNG (the caller loads it with Image.FromStream, which takes any image format).
 * GS1 DataBar (MakeRSS): module width iBarUPI dots, rows iBarHeight dots, separators iSepHeight.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include <zint.h>
#include "nsrstub.h"

typedef struct { float x, y, w, h; } Bar;

typedef struct {
	Bar *bars;
	int n, cap;
	float w, h;                 /* extent of the bars */
} Bars;

static void add_bar(Bars *b, float x, float y, float w, float h)
{
	if (w <= 0 || h <= 0)
		return;
	if (b->n == b->cap) {
		b->cap = b->cap ? b->cap * 2 : 256;
		b->bars = realloc(b->bars, b->cap * sizeof(Bar));
	}
	b->bars[b->n++] = (Bar){ x, y, w, h };
	if (x + w > b->w)
		b->w = x + w;
	if (y + h > b->h)
		b->h = y + h;
}

static int module_at(const struct zint_symbol *s, int r, int c)
{
	return (s->encoded_data[r][c >> 3] >> (c & 7)) & 1;
}

/* bars of row 0 with every module `mod` dots wide */
static void bars_modules(Bars *b, const struct zint_symbol *s, float mod, float height)
{
	int c = 0;
	while (c < s->width) {
		int e = c;
		while (e < s->width && module_at(s, 0, e) == module_at(s, 0, c))
			e++;
		if (module_at(s, 0, c))
			add_bar(b, c * mod, 0, (e - c) * mod, height);
		c = e;
	}
	if (b->w < s->width * mod)
		b->w = s->width * mod;
}

/*
 * bars of row 0 of a two-width symbology: single-module elements narrow, longer ones wide;
 * with `period` > 0 every period-th element (the space between characters) is `gap` dots
 */
static void bars_two_width(Bars *b, const struct zint_symbol *s, float narrow, float wide, int period, float gap,
	float y, float height)
{
	int c = 0, k = 0, nel = 0;
	float x = 0;
	for (int i = 0; i < s->width; nel++) {
		int e = i;
		while (e < s->width && module_at(s, 0, e) == module_at(s, 0, i))
			e++;
		i = e;
	}
	if (period > 0 && nel % period != period - 1)
		period = 0;
	while (c < s->width) {
		int e = c;
		float w;
		while (e < s->width && module_at(s, 0, e) == module_at(s, 0, c))
			e++;
		w = e - c == 1 ? narrow : wide;
		if (period > 0 && k % period == period - 1)
			w = gap;
		if (module_at(s, 0, c))
			add_bar(b, x, y, w, height);
		x += w;
		c = e;
		k++;
	}
	if (b->w < x)
		b->w = x;
}

/* ---------------------------------------------------------------- drawing */

typedef struct {
	Bars bars;
	COLORREF bar_color, text_color;
	int hum;                    /* 0 none, 1 below, 3 above */
	WCHAR *text;
	WCHAR *font_name;
	float font_em, font_sx;
	/* laid out */
	GpFont *font;
	GpFontFamily *fam;
	float text_w, text_h, W, H, bar_x, bar_y, text_x, text_y;
} Symbol;

static void layout(Symbol *sy)
{
	sy->W = sy->bars.w;
	sy->H = sy->bars.h;
	sy->bar_x = sy->bar_y = 0;
	if (sy->hum && sy->text && sy->text[0]) {
		float em = sy->font_em > 0 ? sy->font_em : 12;
		sy->font = nsr_make_font(sy->font_name, em, 0, &sy->fam);
		nsr_measure(sy->font, sy->text, (int)nsr_wcslen(sy->text), &sy->text_w, &sy->text_h);
		if (sy->font_sx != 1) {
			float cw, ch;
			sy->text_w = 0;
			for (int i = 0; sy->text[i]; i++) {
				nsr_measure(sy->font, sy->text + i, 1, &cw, &ch);
				sy->text_w += cw * sy->font_sx;
			}
		}
		if (sy->text_w > sy->W) {
			sy->bar_x = (sy->text_w - sy->W) / 2;
			sy->W = sy->text_w;
		}
		sy->text_x = (sy->W - sy->text_w) / 2;
		if (sy->hum == 3) {
			sy->text_y = 0;
			sy->bar_y = sy->text_h;
		} else {
			sy->text_y = sy->bars.h;
		}
		sy->H = sy->bars.h + sy->text_h;
	}
	sy->W = ceilf(sy->W);
	sy->H = ceilf(sy->H);
}

/* world transform = scale(sx) . translate(tx, ty) . base */
static void set_xf(GpGraphics *g, const float *b, float tx, float ty, float sx)
{
	GpMatrix *m = NULL;
	GdipCreateMatrix2(sx * b[0], sx * b[1], b[2], b[3], tx * b[0] + ty * b[2] + b[4], tx * b[1] + ty * b[3] + b[5], &m);
	GdipSetWorldTransform(g, m);
	GdipDeleteMatrix(m);
}

static void render(GpGraphics *g, Symbol *sy, const float *base)
{
	GpBrush *br = NULL;
	set_xf(g, base, sy->bar_x, sy->bar_y, 1);
	GdipCreateSolidFill(nsr_argb(sy->bar_color), &br);
	for (int i = 0; i < sy->bars.n; i++) {
		Bar *b = &sy->bars.bars[i];
		GdipFillRectangle(g, br, b->x, b->y, b->w, b->h);
	}
	GdipDeleteBrush(br);
	if (sy->font) {
		GdipCreateSolidFill(nsr_argb(sy->text_color), &br);
		nsr_draw_text(g, base, sy->text_x, sy->text_y, sy->font_sx, 0, sy->font, sy->text,
			(int)nsr_wcslen(sy->text), br);
		GdipDeleteBrush(br);
	}
}

static void free_symbol(Symbol *sy)
{
	free(sy->bars.bars);
	free(sy->text);
	free(sy->font_name);
	nsr_free_font(sy->font, sy->fam);
}

/* the symbol as a PNG file, one pixel per dot, white around the bars */
static int write_image(Symbol *sy, const char *path)
{
	static const GUID png = { 0x557CF406, 0x1A04, 0x11D3, { 0x9A, 0x73, 0x00, 0x00, 0xF8, 0x1E, 0xF3, 0x2E } };
	static const float ident[6] = { 1, 0, 0, 1, 0, 0 };
	GpImage *bmp = NULL;
	GpGraphics *g = NULL;
	GpBrush *white = NULL;
	WCHAR *wpath;
	int ok;
	if (sy->W < 1 || sy->H < 1 || !path)
		return 0;
	if (GdipCreateBitmapFromScan0((int)sy->W, (int)sy->H, 0, PixelFormat32bppARGB, NULL, &bmp) != 0)
		return 0;
	GdipGetImageGraphicsContext(bmp, &g);
	GdipSetPageUnit(g, UnitPixel);
	GdipCreateSolidFill(0xFFFFFFFF, &white);
	GdipFillRectangle(g, white, 0, 0, sy->W, sy->H);
	GdipDeleteBrush(white);
	render(g, sy, ident);
	GdipDeleteGraphics(g);
	wpath = nsr_utf16(path);
	ok = GdipSaveImageToFile(bmp, wpath, &png, NULL) == 0;
	free(wpath);
	GdipDisposeImage(bmp);
	return ok;
}

/* the symbol drawn on the Graphics behind hdc, top-left of its turned box at (x, y) */
static int draw_hdc(Symbol *sy, void *hdc, int x, int y, int rotate)
{
	GpGraphics *g = (GpGraphics *)hdc;
	unsigned int st = 0;
	void *dummy;
	float W = sy->W, H = sy->H, base[6];
	if (!hdc || (intptr_t)hdc < 0x100000)
		return 0;
	rotate = ((rotate % 360) + 360) % 360;
	switch (rotate) {
	case 90: base[0] = 0; base[1] = 1; base[2] = -1; base[3] = 0; base[4] = x + H; base[5] = y; break;
	case 180: base[0] = -1; base[1] = 0; base[2] = 0; base[3] = -1; base[4] = x + W; base[5] = y + H; break;
	case 270: base[0] = 0; base[1] = -1; base[2] = 1; base[3] = 0; base[4] = x; base[5] = y + W; break;
	default: base[0] = 1; base[1] = 0; base[2] = 0; base[3] = 1; base[4] = x; base[5] = y; break;
	}
	int out = GdipReleaseDC(g, hdc) == 0;  /* the HDC is handed back after drawing */
	GdipSaveGraphics(g, &st);
	GdipResetWorldTransform(g);
	GdipSetPageUnit(g, UnitPixel);
	render(g, sy, base);
	GdipRestoreGraphics(g, st);
	if (out)
		GdipGetDC(g, &dummy);
	return 1;
}

static void set_text(Symbol *sy, int hum, const char *text, const char *font, int fx, int fy, int ccolor)
{
	sy->hum = hum == 1 || hum == 3 ? hum : 0;
	sy->text = nsr_utf16(text ? text : "");
	sy->font_name = nsr_utf16(font ? font : "");
	sy->font_em = (float)abs(fy);
	sy->font_sx = fx != 0 && fy != 0 ? 2.0f * abs(fx) / abs(fy) : 1.0f;
	sy->text_color = (COLORREF)ccolor & 0xFFFFFF;
}

/* finish: colours and text (t is freed), lay out, then write the file (file != NULL) or draw on hdc */
static int64_t finish(Symbol *sy, void *hdc, const char *file, int x, int y, int rotate, int cbar, int hum, char *t,
	const char *font, int fx, int fy, int chum)
{
	int ok = 0;
	sy->bar_color = cbar;
	set_text(sy, hum, t, font, fx, fy, chum);
	free(t);
	if (sy->bars.n > 0) {
		layout(sy);
		ok = file ? write_image(sy, file) : draw_hdc(sy, hdc, x, y, rotate);
	}
	free_symbol(sy);
	return ok ? 0 : -1;
}

/* ---------------------------------------------------------------- symbologies */

/* control-code tags of the program ("@<ESC>", "@<FNC1>" / "@G" = FNC1 as GS, "@<A>".."@<C>" dropped) */
static char *untag(const char *in, int *fnc1)
{
	static const char *names[] = { "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL", "BS", "HT", "LF", "VT",
		"FF", "CR", "SO", "SI", "DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB", "CAN", "EM", "SUB", "ESC",
		"FS", "GS", "RS", "US" };
	size_t n = strlen(in), o = 0;
	char *out = malloc(n + 1);
	*fnc1 = 0;
	for (size_t i = 0; i < n;) {
		if (in[i] == '@' && in[i + 1] == 'G') {
			out[o++] = 0x1D;
			*fnc1 = 1;
			i += 2;
			continue;
		}
		if (in[i] == '@' && in[i + 1] == '<') {
			const char *e = strchr(in + i + 2, '>');
			if (e) {
				size_t l = e - (in + i + 2);
				const char *t = in + i + 2;
				int code = -2;
				if (l == 4 && !strncmp(t, "FNC1", 4)) {
					code = 0x1D;
					*fnc1 = 1;
				} else if (l == 1 && (*t == 'A' || *t == 'B' || *t == 'C')) {
					code = -1;
				} else if (l == 3 && !strncmp(t, "DEL", 3)) {
					code = 0x7F;
				} else {
					for (int k = 0; k < 32; k++)
						if (strlen(names[k]) == l && !strncmp(t, names[k], l))
							code = k;
				}
				if (code != -2) {
					if (code >= 0)
						out[o++] = (char)code;
					i = e - in + 1;
					continue;
				}
			}
		}
		out[o++] = in[i++];
	}
	out[o] = 0;
	return out;
}

/* human readable text as libzint makes it */
static char *zint_text(const struct zint_symbol *s)
{
	return strdup((const char *)s->text);
}

static void strip_ends(char *t)
{
	size_t n = strlen(t);
	if (n >= 2) {
		memmove(t, t + 1, n - 2);
		t[n - 2] = 0;
	}
}

static int64_t code39(void *hdc, const char *file, int x, int y, const char *data, int narrow, int wide, int gap,
	int height, BOOL chk, int rot, int hum, BOOL dspchk, BOOL sted, const char *font, int fx, int fy, int cbar,
	int cspace, int cgap, int chum)
{
	Symbol sy = { 0 };
	struct zint_symbol *s = nsr_encode(BARCODE_CODE39, 0, chk ? 1 : 0, 0, 0, data ? data : "");
	char *t = NULL;
	if (s) {
		bars_two_width(&sy.bars, s, narrow, wide, 10, gap, 0, height);
		t = zint_text(s);
		if (t[0] == '*')
			strip_ends(t);
		if (chk && !dspchk && t[0])
			t[strlen(t) - 1] = 0;
		if (sted) {
			char *u = malloc(strlen(t) + 3);
			sprintf(u, "*%s*", t);
			free(t);
			t = u;
		}
		ZBarcode_Delete(s);
	}
	return finish(&sy, hdc, file, x, y, rot, cbar, hum, t, font, fx, fy, chum);
}

static int64_t nw7(void *hdc, const char *file, int x, int y, unsigned char st, unsigned char ed, const char *data,
	int narrow, int wide, int gap, int height, BOOL chk, int rot, int hum, BOOL dspchk, BOOL sted, const char *font,
	int fx, int fy, int cbar, int chum)
{
	Symbol sy = { 0 };
	size_t n = strlen(data ? data : "");
	char *d = malloc(n + 3), *t = NULL;
	struct zint_symbol *s;
	sprintf(d, "%c%s%c", st ? st : 'A', data ? data : "", ed ? ed : 'A');
	s = nsr_encode(BARCODE_CODABAR, 0, chk ? (dspchk ? 2 : 1) : 0, 0, 0, d);
	if (s) {
		bars_two_width(&sy.bars, s, narrow, wide, 8, gap, 0, height);
		t = zint_text(s);
		if (!sted)
			strip_ends(t);
		ZBarcode_Delete(s);
	}
	free(d);
	return finish(&sy, hdc, file, x, y, rot, cbar, hum, t, font, fx, fy, chum);
}

static int64_t itf(void *hdc, const char *file, int x, int y, const char *data, int narrow, int wide, int height,
	BOOL bear, BOOL chk, int rot, int hum, BOOL dspchk, const char *font, int fx, int fy, int cbar, int chum)
{
	Symbol sy = { 0 };
	struct zint_symbol *s = nsr_encode(BARCODE_C25INTER, 0, chk ? (dspchk ? 1 : 2) : 0, 0, 0, data ? data : "");
	char *t = NULL;
	if (s) {
		/* bearer bars (one wide element thick) above and below the bars */
		float tb = bear ? (float)wide : 0;
		bars_two_width(&sy.bars, s, narrow, wide, 0, 0, tb, height);
		if (bear) {
			float w = sy.bars.w;
			add_bar(&sy.bars, 0, 0, w, tb);
			add_bar(&sy.bars, 0, tb + height, w, tb);
		}
		t = zint_text(s);
		ZBarcode_Delete(s);
	}
	return finish(&sy, hdc, file, x, y, rot, cbar, hum, t, font, fx, fy, chum);
}

static int64_t ind2of5(void *hdc, const char *file, int x, int y, const char *data, int narrow, int wide, int gap,
	int height, int rot, int hum, const char *font, int fx, int fy, int cbar, int chum)
{
	Symbol sy = { 0 };
	struct zint_symbol *s = nsr_encode(BARCODE_C25IND, 0, 0, 0, 0, data ? data : "");
	char *t = NULL;
	if (s) {
		bars_two_width(&sy.bars, s, narrow, wide, 0, gap, 0, height);
		t = zint_text(s);
		ZBarcode_Delete(s);
	}
	return finish(&sy, hdc, file, x, y, rot, cbar, hum, t, font, fx, fy, chum);
}

/* Code 128; data with FNC1 (GS1-128 / EAN-128) is made as GS1-128 from its element string */
static int64_t code128(void *hdc, const char *file, int x, int y, const char *data, int mod, int height, int rot,
	int hum, const char *font, int fx, int fy, int cbar, int chum)
{
	Symbol sy = { 0 };
	int fnc1 = 0;
	char *d = untag(data ? data : "", &fnc1), *t = NULL;
	struct zint_symbol *s = NULL;
	if (fnc1) {
		char *b = nsr_gs1_brackets(d, 0x1D);
		if (b) {
			s = nsr_encode(BARCODE_GS1_128, 0, 0, 0, 1, b);
			free(b);
		}
	}
	if (!s)
		s = nsr_encode(BARCODE_CODE128, 0, 0, 0, 0, d);
	if (s) {
		bars_modules(&sy.bars, s, mod, height);
		t = zint_text(s);
		ZBarcode_Delete(s);
	}
	free(d);
	return finish(&sy, hdc, file, x, y, rot, cbar, hum, t, font, fx, fy, chum);
}

static int64_t code93(void *hdc, const char *file, int x, int y, const char *data, int mod, int height, int rot,
	int hum, const char *font, int fx, int fy, int cbar, int chum)
{
	Symbol sy = { 0 };
	struct zint_symbol *s = nsr_encode(BARCODE_CODE93, 0, 0, 0, 0, data ? data : "");
	char *t = NULL;
	if (s) {
		bars_modules(&sy.bars, s, mod, height);
		t = zint_text(s);
		ZBarcode_Delete(s);
	}
	return finish(&sy, hdc, file, x, y, rot, cbar, hum, t, font, fx, fy, chum);
}

/*
 * JAN/EAN/UPC: nDataLen names the symbol (8 EAN-8, 12 EAN-13, 13 UPC-A, 6 UPC-E), the add-on
 * (nALen digits) follows the main digits in Data; the check digit is made when it is missing
 */
static int64_t jan(void *hdc, const char *file, int x, int y, int kind, int addlen, int height, int mod,
	const char *data, int len, const char *add, int alen, int rot, int hum, const char *font, int fx, int fy,
	int cbar, int chum)
{
	Symbol sy = { 0 };
	const char *dd = data ? data : "";
	size_t n = strlen(dd), main_len = n;
	char *d, *t = NULL;
	int sym, full;
	struct zint_symbol *s;
	if (alen > 0 && add && add[0] && n > (size_t)alen)
		main_len = n - alen;
	switch (kind) {
	case 8: full = 8; sym = BARCODE_EANX; break;
	case 13: full = 12; sym = BARCODE_UPCA; break;
	case 6: full = 8; sym = BARCODE_UPCE; break;
	default: full = 13; sym = BARCODE_EANX; break;
	}
	if (main_len == (size_t)full)
		sym = sym == BARCODE_EANX ? BARCODE_EANX_CHK : sym == BARCODE_UPCA ? BARCODE_UPCA_CHK : BARCODE_UPCE_CHK;
	d = malloc(n + 2);
	memcpy(d, dd, main_len);
	d[main_len] = 0;
	if (alen > 0 && add && add[0]) {
		strcat(d, "+");
		strcat(d, add);
	}
	s = nsr_encode(sym, 0, 0, 0, 0, d);
	if (s) {
		bars_modules(&sy.bars, s, mod, height);
		t = zint_text(s);
		for (char *p = t; *p; p++)
			if (*p == '+')
				*p = ' ';
		ZBarcode_Delete(s);
	}
	free(d);
	return finish(&sy, hdc, file, x, y, rot, cbar, hum, t, font, fx, fy, chum);
}

/* ---------------------------------------------------------------- exports (NSR2000.dll) */

EXPORT int64_t Code39META(void *hdc, const char *file, const char *data, int sl, int bl, int cs, int h, BOOL chk,
	int rot, int hum, BOOL dsp, BOOL sted, const char *font, int fx, int fy, int cb, int cw, int csp, int ch)
{
	return code39(NULL, file, 0, 0, data, sl, bl, cs, h, chk, 0, hum, dsp, sted, font, fx, fy, cb, cw, csp, ch);
}

EXPORT int64_t Code39GDI(void *hdc, int x, int y, const char *data, int sl, int bl, int cs, int h, BOOL chk,
	int rot, int hum, BOOL dsp, BOOL sted, const char *font, int fx, int fy, int cb, int cw, int csp, int ch)
{
	return code39(hdc, NULL, x, y, data, sl, bl, cs, h, chk, rot, hum, dsp, sted, font, fx, fy, cb, cw, csp, ch);
}

EXPORT int64_t Code128META(void *hdc, const char *file, int stmode, const char *data, int sl, int h, BOOL chk,
	int rot, int hum, BOOL dsp, const char *font, int fx, int fy, int cb, int cw, int csp, int ch)
{
	return code128(NULL, file, 0, 0, data, sl, h, 0, hum, font, fx, fy, cb, ch);
}

EXPORT int64_t Code128GDI(void *hdc, int x, int y, int stmode, const char *data, int sl, int h, BOOL chk,
	int rot, int hum, BOOL dsp, const char *font, int fx, int fy, int cb, int cw, int csp, int ch)
{
	return code128(hdc, NULL, x, y, data, sl, h, rot, hum, font, fx, fy, cb, ch);
}

EXPORT int64_t Nw7META(void *hdc, const char *file, unsigned char st, unsigned char ed, const char *data, int sl,
	int bl, int cs, int h, BOOL chk, int rot, int hum, BOOL dsp, BOOL sted, const char *font, int fx, int fy,
	int cb, int cw, int csp, int ch)
{
	return nw7(NULL, file, 0, 0, st, ed, data, sl, bl, cs, h, chk, 0, hum, dsp, sted, font, fx, fy, cb, ch);
}

EXPORT int64_t Nw7GDI(void *hdc, int x, int y, unsigned char st, unsigned char ed, const char *data, int sl,
	int bl, int cs, int h, BOOL chk, int rot, int hum, BOOL dsp, BOOL sted, const char *font, int fx, int fy,
	int cb, int cw, int csp, int ch)
{
	return nw7(hdc, NULL, x, y, st, ed, data, sl, bl, cs, h, chk, rot, hum, dsp, sted, font, fx, fy, cb, ch);
}

EXPORT int64_t ItfMETA(void *hdc, const char *file, int lst, int led, const char *data, int sl, int bl, int h,
	BOOL bear, BOOL chk, int rot, int hum, BOOL dsp, const char *font, int fx, int fy, int cb, int cw, int csp,
	int ch)
{
	return itf(NULL, file, 0, 0, data, sl, bl, h, bear, chk, 0, hum, dsp, font, fx, fy, cb, ch);
}

EXPORT int64_t ItfGDI(void *hdc, int x, int y, int lst, int led, const char *data, int sl, int bl, int h,
	BOOL bear, BOOL chk, int rot, int hum, BOOL dsp, const char *font, int fx, int fy, int cb, int cw, int csp,
	int ch)
{
	return itf(hdc, NULL, x, y, data, sl, bl, h, bear, chk, rot, hum, dsp, font, fx, fy, cb, ch);
}

EXPORT int64_t JanMETA(void *hdc, const char *file, int kind, int addlen, int h, int sl, const char *data, int len,
	const char *add, int alen, BOOL fix, BOOL chk, int rot, int hum, BOOL dsp, const char *font, int fx, int fy,
	int cb, int cw, int csp, int ch)
{
	return jan(NULL, file, 0, 0, kind, addlen, h, sl, data, len, add, alen, 0, hum, font, fx, fy, cb, ch);
}

EXPORT int64_t JanGDI(void *hdc, int x, int y, int kind, int addlen, int h, int sl, const char *data, int len,
	const char *add, int alen, BOOL fix, BOOL chk, int rot, int hum, BOOL dsp, const char *font, int fx, int fy,
	int cb, int cw, int csp, int ch)
{
	return jan(hdc, NULL, x, y, kind, addlen, h, sl, data, len, add, alen, rot, hum, font, fx, fy, cb, ch);
}

EXPORT int64_t Ind2of5META(void *hdc, const char *file, const char *data, int sl, int bl, int cs, int h, int rot,
	int hum, const char *font, int fx, int fy, int cb, int cw, int csp, int ch)
{
	return ind2of5(NULL, file, 0, 0, data, sl, bl, cs, h, 0, hum, font, fx, fy, cb, ch);
}

EXPORT int64_t Ind2of5GDI(void *hdc, int x, int y, const char *data, int sl, int bl, int cs, int h, int rot,
	int hum, const char *font, int fx, int fy, int cb, int cw, int csp, int ch)
{
	return ind2of5(hdc, NULL, x, y, data, sl, bl, cs, h, rot, hum, font, fx, fy, cb, ch);
}

EXPORT int64_t Code93META(void *hdc, const char *file, const char *data, int sl, int h, int rot, int hum,
	const char *font, int fx, int fy, int cb, int cw, int csp, int ch)
{
	return code93(NULL, file, 0, 0, data, sl, h, 0, hum, font, fx, fy, cb, ch);
}

EXPORT int64_t Code93GDI(void *hdc, int x, int y, const char *data, int sl, int h, int rot, int hum,
	const char *font, int fx, int fy, int cb, int cw, int csp, int ch)
{
	return code93(hdc, NULL, x, y, data, sl, h, rot, hum, font, fx, fy, cb, ch);
}

/*
 * GS1 DataBar. iBarType: 1 omnidirectional, 2 truncated, 3 stacked, 4 stacked omnidirectional,
 * 5 limited, 6 expanded (iBarSegment > 0: expanded stacked with that many segments a row).
 * FNC1 is written "#". Returns 0 when the file is written, 1 on error.
 */
EXPORT int MakeRSS(int dpi, int type, int height, int comheight, int sepheight, int upi, int segment, int color,
	const char *data, const char *file)
{
	Symbol sy = { 0 };
	struct zint_symbol *s = NULL;
	const char *dd = data ? data : "";
	float mod = upi > 0 ? (float)upi : 1, sep = sepheight > 0 ? (float)sepheight : mod, y = 0;
	if (type == 6) {
		char *b = nsr_gs1_brackets(dd, '#');
		if (b) {
			if (segment > 0)
				s = nsr_encode(BARCODE_DBAR_EXPSTK, 0, segment / 2 > 0 ? segment / 2 : 1, 0, 1, b);
			else
				s = nsr_encode(BARCODE_DBAR_EXP, 0, 0, 0, 1, b);
			free(b);
		}
	} else {
		/* the GTIN digits: without AI 01 and check digit */
		char digits[32];
		size_t o = 0;
		for (const char *p = dd; *p && o < sizeof(digits) - 1; p++)
			if (*p >= '0' && *p <= '9')
				digits[o++] = *p;
		digits[o] = 0;
		if (o == 16 && digits[0] == '0' && digits[1] == '1') {
			memmove(digits, digits + 2, 15);
			o -= 2;
		}
		if (o == 14)
			digits[13] = 0;
		int sym = type == 3 ? BARCODE_DBAR_STK : type == 4 ? BARCODE_DBAR_OMNSTK : type == 5 ? BARCODE_DBAR_LTD :
			BARCODE_DBAR_OMN;
		s = nsr_encode(sym, 0, 0, 0, 0, digits);
	}
	if (!s)
		return 1;
	for (int r = 0; r < s->rows; r++) {
		float h = s->rows > 1 && s->row_height[r] > 0 && s->row_height[r] < 2 ? sep : (float)height;
		int c = 0;
		while (c < s->width) {
			int e = c;
			while (e < s->width && module_at(s, r, e) == module_at(s, r, c))
				e++;
			if (module_at(s, r, c))
				add_bar(&sy.bars, c * mod, y, (e - c) * mod, h);
			c = e;
		}
		y += h;
	}
	sy.bars.w = s->width * mod;
	sy.bars.h = y;
	ZBarcode_Delete(s);
	return finish(&sy, NULL, file, 0, 0, 0, color, 0, NULL, "", 0, 0, 0) == 0 ? 0 : 1;
}

/* ---------------------------------------------------------------- ImgDsp32.dll */

/*
 * GetBitmap: a bitmap file -> printer logo file (.rlg): rows top to bottom, width / 8 bytes a row,
 * most significant bit first, 1 = dark dot. iWidth / iHeight get the bitmap's size in pixels.
 */
EXPORT int GetBitmap(const char *bmp, int bmplen, const char *rlg, int rlglen, int *width, int *height)
{
	GpImage *img = NULL;
	WCHAR *w = nsr_utf16(bmp);
	unsigned int iw = 0, ih = 0;
	FILE *f;
	*width = *height = 0;
	if (GdipCreateBitmapFromFile(w, &img) != 0 || !img) {
		free(w);
		return -1;
	}
	free(w);
	GdipGetImageWidth(img, &iw);
	GdipGetImageHeight(img, &ih);
	f = fopen(rlg, "wb");
	if (!f) {
		GdipDisposeImage(img);
		return -1;
	}
	for (unsigned int yy = 0; yy < ih; yy++) {
		for (unsigned int bx = 0; bx < iw / 8; bx++) {
			unsigned char byte = 0;
			for (int k = 0; k < 8; k++) {
				uint32_t argb = 0xFFFFFFFF;
				GdipBitmapGetPixel(img, bx * 8 + k, yy, &argb);
				int lum = (((argb >> 16) & 0xFF) * 3 + ((argb >> 8) & 0xFF) * 6 + (argb & 0xFF)) / 10;
				if ((argb >> 24) >= 128 && lum < 128)
					byte |= 0x80 >> k;
			}
			fputc(byte, f);
		}
	}
	fclose(f);
	GdipDisposeImage(img);
	*width = (int)iw;
	*height = (int)ih;
	return 0;
}
