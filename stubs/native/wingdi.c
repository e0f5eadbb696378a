/*
 * Stand-in for the Windows gdi32.dll and user32.dll functions that New_Studio declares
 * (src/cls_WinAPI.cs), written from the program's callers.
 *
 * Under Mono, Graphics.GetHdc() hands out the libgdiplus Graphics itself as the "HDC", and
 * libgdiplus refuses drawing on it while the HDC is out, so text is drawn between GdipReleaseDC
 * and GdipGetDC with the GDI+ flat API (UnitPixel, no GDI+ world transform, as a GDI device
 * context draws). Lines, rectangles and InvertRect are drawn straight on the cairo context of
 * that Graphics (first members of libgdiplus' Graphics: backend, cairo_t *), because the raster
 * operations the rubber band uses (R2_NOTXORPEN) need cairo's DIFFERENCE operator.
 * CreateDC("WINSPOOL", printer) returns a memory-only DC that measures text.
 * Each DC keeps a small state: selected font and pen, text and background colour, background
 * mode, raster operation, character extra, current position and world transform.
 */
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include "nsrstub.h"

/* ---------------------------------------------------------------- helpers */

size_t nsr_wcslen(const WCHAR *s)
{
	size_t n = 0;
	if (s)
		while (s[n])
			n++;
	return n;
}

WCHAR *nsr_utf16(const char *s)
{
	size_t n = s ? strlen(s) : 0, o = 0;
	WCHAR *w = malloc((n + 1) * 2 * sizeof(WCHAR));
	const unsigned char *p = (const unsigned char *)(s ? s : "");
	while (*p) {
		uint32_t c = *p++;
		if (c >= 0xF0 && p[0] && p[1] && p[2]) {
			c = ((c & 7) << 18) | ((p[0] & 63) << 12) | ((p[1] & 63) << 6) | (p[2] & 63);
			p += 3;
		} else if (c >= 0xE0 && p[0] && p[1]) {
			c = ((c & 15) << 12) | ((p[0] & 63) << 6) | (p[1] & 63);
			p += 2;
		} else if (c >= 0xC0 && p[0]) {
			c = ((c & 31) << 6) | (p[0] & 63);
			p += 1;
		}
		if (c >= 0x10000) {
			c -= 0x10000;
			w[o++] = (WCHAR)(0xD800 + (c >> 10));
			w[o++] = (WCHAR)(0xDC00 + (c & 0x3FF));
		} else {
			w[o++] = (WCHAR)c;
		}
	}
	w[o] = 0;
	return w;
}

char *nsr_utf8(const WCHAR *s, int len)
{
	char *r = malloc((size_t)len * 4 + 1);
	int o = 0;
	for (int i = 0; i < len; i++) {
		uint32_t c = s[i];
		if (c >= 0xD800 && c < 0xDC00 && i + 1 < len) {
			c = 0x10000 + ((c - 0xD800) << 10) + (s[i + 1] - 0xDC00);
			i++;
		}
		if (c < 0x80) {
			r[o++] = (char)c;
		} else if (c < 0x800) {
			r[o++] = (char)(0xC0 | (c >> 6));
			r[o++] = (char)(0x80 | (c & 63));
		} else if (c < 0x10000) {
			r[o++] = (char)(0xE0 | (c >> 12));
			r[o++] = (char)(0x80 | ((c >> 6) & 63));
			r[o++] = (char)(0x80 | (c & 63));
		} else {
			r[o++] = (char)(0xF0 | (c >> 18));
			r[o++] = (char)(0x80 | ((c >> 12) & 63));
			r[o++] = (char)(0x80 | ((c >> 6) & 63));
			r[o++] = (char)(0x80 | (c & 63));
		}
	}
	r[o] = 0;
	return r;
}

uint32_t nsr_argb(COLORREF c)
{
	return 0xFF000000u | ((c & 0xFF) << 16) | (c & 0xFF00) | ((c >> 16) & 0xFF);
}

GpFont *nsr_make_font(const WCHAR *face, float em, int style, GpFontFamily **fam_out)
{
	GpFontFamily *fam = NULL;
	GpFont *font = NULL;
	WCHAR name[33];
	int n = 0;
	if (face) {
		/* "@face" is the vertical-writing variant of a face: the face itself is drawn */
		if (face[0] == '@')
			face++;
		while (n < 32 && face[n])
			n++;
		memcpy(name, face, n * sizeof(WCHAR));
	}
	name[n] = 0;
	if (n == 0 || GdipCreateFontFamilyFromName(name, NULL, &fam) != 0 || !fam) {
		fam = NULL;
		GdipGetGenericFontFamilySansSerif(&fam);
		*fam_out = NULL; /* the generic family is shared: not deleted */
	} else {
		*fam_out = fam;
	}
	if (em < 1)
		em = 1;
	if (GdipCreateFont(fam, em, style, UnitPixel, &font) != 0 && style != 0)
		GdipCreateFont(fam, em, 0, UnitPixel, &font);
	return font;
}

void nsr_free_font(GpFont *font, GpFontFamily *fam)
{
	if (font)
		GdipDeleteFont(font);
	if (fam)
		GdipDeleteFontFamily(fam);
}

GpStringFormat *nsr_format(void)
{
	static GpStringFormat *fmt;
	if (!fmt) {
		GpStringFormat *gen = NULL;
		GdipStringFormatGetGenericTypographic(&gen);
		GdipCloneStringFormat(gen, &fmt);
		GdipSetStringFormatFlags(fmt, StringFormatFlagsMeasureTrailingSpaces | StringFormatFlagsNoWrap |
			StringFormatFlagsNoClip);
	}
	return fmt;
}

void nsr_measure(GpFont *font, const WCHAR *s, int len, float *w, float *h)
{
	static GpImage *bmp;
	static GpGraphics *g;
	RectF lay = { 0, 0, 0, 0 }, box = { 0, 0, 0, 0 };
	int c, l;
	if (!g) {
		GdipCreateBitmapFromScan0(1, 1, 0, PixelFormat32bppARGB, NULL, &bmp);
		GdipGetImageGraphicsContext(bmp, &g);
		GdipSetPageUnit(g, UnitPixel);
	}
	*w = *h = 0;
	if (!font || !g || len <= 0)
		return;
	if (GdipMeasureString(g, s, len, font, &lay, nsr_format(), &box, &c, &l) == 0) {
		*w = box.Width;
		*h = box.Height;
	}
}

/*
 * On a printer page (a PostScript or PDF cairo surface) libgdiplus sizes and places text in points
 * although the page unit is the device pixel, so text there is drawn scaled by 72 / dpi.
 */
static float text_scale(GpGraphics *g)
{
	struct { int backend; cairo_t *ct; } *gr = (void *)g;
	float dpi = 0;
	if (gr->backend != 0 || !gr->ct)
		return 1;
	int type = cairo_surface_get_type(cairo_get_target(gr->ct));
	if (type != 1 && type != 2)  /* CAIRO_SURFACE_TYPE_PDF, _PS */
		return 1;
	GdipGetDpiX(g, &dpi);
	return dpi > 0 ? 72 / dpi : 1;
}

/*
 * text at (x, y) of the transform base (6 numbers, GDI+ order), x scaled by sx, extra pixels after
 * each character. libgdiplus does not scale the glyph advances with a non-uniform transform, so
 * scaled or spaced text is placed character by character.
 */
void nsr_draw_text(GpGraphics *g, const float *b, float x, float y, float sx, float extra, GpFont *font,
	const WCHAR *s, int n, GpBrush *br)
{
	GpMatrix *m = NULL;
	float k = text_scale(g);
	GdipCreateMatrix2(k * sx * b[0], k * sx * b[1], k * b[2], k * b[3], x * b[0] + y * b[2] + b[4], x * b[1] + y * b[3] + b[5], &m);
	GdipSetWorldTransform(g, m);
	GdipDeleteMatrix(m);
	if (sx == 1 && extra == 0) {
		RectF rc = { 0, 0, 0, 0 };
		GdipDrawString(g, s, n, font, &rc, nsr_format(), br);
		return;
	}
	float px = 0, cw, ch;
	for (int i = 0; i < n; i++) {
		RectF rc = { px / sx, 0, 0, 0 };
		GdipDrawString(g, s + i, 1, font, &rc, nsr_format(), br);
		nsr_measure(font, s + i, 1, &cw, &ch);
		px += cw * sx + extra;
	}
}

/* ---------------------------------------------------------------- GDI objects */

typedef struct {
	int32_t lfHeight, lfWidth, lfEscapement, lfOrientation, lfWeight;
	uint8_t lfItalic, lfUnderline, lfStrikeOut, lfCharSet;
	uint8_t lfOutPrecision, lfClipPrecision, lfQuality, lfPitchAndFamily;
	WCHAR lfFaceName[32];
} LOGFONTW;

typedef struct {
	int32_t tmHeight, tmAscent, tmDescent, tmInternalLeading, tmExternalLeading;
	int32_t tmAveCharWidth, tmMaxCharWidth, tmWeight, tmOverhang;
	int32_t tmDigitizedAspectX, tmDigitizedAspectY;
	WCHAR tmFirstChar, tmLastChar, tmDefaultChar, tmBreakChar;
	uint8_t tmItalic, tmUnderlined, tmStruckOut, tmPitchAndFamily, tmCharSet;
} TEXTMETRICW;

typedef struct { int32_t cx, cy; } SIZE;
typedef struct { int32_t left, top, right, bottom; } RECT;
typedef struct { float eM11, eM12, eM21, eM22, eDx, eDy; } XFORM;

enum { OBJ_NONE, OBJ_FONT, OBJ_PEN };

typedef struct {
	int type;
	LOGFONTW lf;                /* OBJ_FONT */
	GpFont *font;               /* made on first use */
	GpFontFamily *fam;
	float em, sx;               /* em height in pixels, horizontal scale from lfWidth */
	int style, width;           /* OBJ_PEN */
	COLORREF color;
} GdiObj;

#define OBJ_BASE 0x40000
#define OBJ_MAX 4096
#define STOCK_FONT (OBJ_BASE - 1)   /* SYSTEM_FONT */
#define STOCK_PEN (OBJ_BASE - 2)    /* BLACK_PEN */
static GdiObj objs[OBJ_MAX];

static GdiObj *obj_of(intptr_t h)
{
	static GdiObj stock_font, stock_pen;
	if (h == STOCK_FONT) {
		if (stock_font.type == OBJ_NONE) {
			stock_font.type = OBJ_FONT;
			stock_font.lf.lfHeight = 16;
			stock_font.lf.lfWeight = 700;
		}
		return &stock_font;
	}
	if (h == STOCK_PEN) {
		stock_pen.type = OBJ_PEN;
		stock_pen.width = 1;
		return &stock_pen;
	}
	if (h < OBJ_BASE || h >= OBJ_BASE + OBJ_MAX || objs[h - OBJ_BASE].type == OBJ_NONE)
		return NULL;
	return &objs[h - OBJ_BASE];
}

static intptr_t obj_new(int type)
{
	for (int i = 0; i < OBJ_MAX; i++) {
		if (objs[i].type == OBJ_NONE) {
			memset(&objs[i], 0, sizeof(GdiObj));
			objs[i].type = type;
			return OBJ_BASE + i;
		}
	}
	return 0;
}

/* the GDI+ font of a LOGFONT: em height from lfHeight (<0 character height, >0 cell height) */
static GpFont *font_of(GdiObj *o)
{
	if (!o || o->type != OBJ_FONT)
		return NULL;
	if (!o->font) {
		LOGFONTW *lf = &o->lf;
		int style = (lf->lfWeight >= 600 ? FontStyleBold : 0) | (lf->lfItalic ? FontStyleItalic : 0) |
			(lf->lfUnderline ? FontStyleUnderline : 0) | (lf->lfStrikeOut ? FontStyleStrikeout : 0);
		float em = lf->lfHeight < 0 ? (float)-lf->lfHeight : (float)lf->lfHeight;
		if (lf->lfHeight == 0)
			em = 16;
		o->font = nsr_make_font(lf->lfFaceName, em, style, &o->fam);
		if (lf->lfHeight > 0 && o->font) {
			GpFontFamily *fam = o->fam;
			uint16_t emh = 0, asc = 0, desc = 0;
			if (!fam)
				GdipGetGenericFontFamilySansSerif(&fam);
			GdipGetEmHeight(fam, style, &emh);
			GdipGetCellAscent(fam, style, &asc);
			GdipGetCellDescent(fam, style, &desc);
			if (emh && asc + desc) {
				em = em * emh / (asc + desc);
				nsr_free_font(o->font, o->fam);
				o->font = nsr_make_font(lf->lfFaceName, em, style, &o->fam);
			}
		}
		o->style = style;
		o->em = em;
		/* lfWidth is the average character width; half the em height is taken as the face's own */
		o->sx = lf->lfWidth > 0 ? (2.0f * lf->lfWidth) / em : 1.0f;
	}
	return o->font;
}

/* ---------------------------------------------------------------- device contexts */

typedef struct {
	intptr_t hdc;
	int fake;                   /* made by CreateDC: measures only */
	int dpi;
	intptr_t font, pen;
	COLORREF text_color, bk_color;
	int bk_mode, rop2, char_extra, gmode;
	int cur_x, cur_y;
	XFORM xf;
} DcState;

#define DC_MAX 256
#define FAKE_DC_BASE 0x10000
static DcState dcs[DC_MAX];
static int dc_next;

static void dc_init(DcState *d, intptr_t hdc)
{
	memset(d, 0, sizeof(*d));
	d->hdc = hdc;
	d->font = STOCK_FONT;
	d->pen = STOCK_PEN;
	d->bk_color = 0xFFFFFF;
	d->bk_mode = 2;             /* OPAQUE */
	d->rop2 = 13;               /* R2_COPYPEN */
	d->gmode = 1;               /* GM_COMPATIBLE */
	d->xf.eM11 = d->xf.eM22 = 1;
	d->dpi = 96;
}

/* a free slot, else the oldest one not made by CreateDC */
static DcState *dc_slot(void)
{
	for (int i = 0; i < DC_MAX; i++) {
		int k = (dc_next + i) % DC_MAX;
		if (dcs[k].hdc == 0 || !dcs[k].fake) {
			dc_next = k + 1;
			return &dcs[k];
		}
	}
	return NULL;
}

static DcState *dc_of(void *hdc)
{
	intptr_t h = (intptr_t)hdc;
	if (!h)
		return NULL;
	for (int i = 0; i < DC_MAX; i++)
		if (dcs[i].hdc == h)
			return &dcs[i];
	if (h < 0x100000)           /* a memory DC handle that is not (or no longer) ours */
		return NULL;
	/* a libgdiplus Graphics seen for the first time: fresh state */
	DcState *d = dc_slot();
	if (d)
		dc_init(d, h);
	return d;
}

/* cairo context of a libgdiplus Graphics (NULL for our memory DCs) */
static cairo_t *cairo_of(DcState *d)
{
	if (!d || d->fake)
		return NULL;
	struct { int backend; cairo_t *ct; } *g = (void *)d->hdc;
	if (g->backend != 0 || !g->ct || cairo_status(g->ct) != 0)
		return NULL;
	return g->ct;
}

EXPORT void *CreateDCW(const WCHAR *driver, const WCHAR *device, const WCHAR *output, void *init)
{
	DcState *d;
	if (!device || !device[0] || !(d = dc_slot()))
		return NULL;
	dc_init(d, FAKE_DC_BASE + (d - dcs));
	d->fake = 1;
	d->dpi = 300;
	return (void *)d->hdc;
}

EXPORT BOOL DeleteDC(void *hdc)
{
	DcState *d = dc_of(hdc);
	if (!d)
		return 0;
	d->hdc = 0;
	d->fake = 0;
	return 1;
}

EXPORT int GetDeviceCaps(void *hdc, int index)
{
	DcState *d = dc_of(hdc);
	float dpi = 0;
	if (!d)
		return 0;
	if (!d->fake) {
		/* the Graphics answers only while its HDC is not out */
		void *dummy;
		int out = GdipReleaseDC((GpGraphics *)hdc, hdc) == 0;
		if (index == 88)
			GdipGetDpiX((GpGraphics *)hdc, &dpi);
		else if (index == 90)
			GdipGetDpiY((GpGraphics *)hdc, &dpi);
		if (out)
			GdipGetDC((GpGraphics *)hdc, &dummy);
		return (int)lroundf(dpi);
	}
	switch (index) {
	case 88: case 90: return d->dpi;                        /* LOGPIXELSX/Y */
	case 4: return 210;                                     /* HORZSIZE mm (A4) */
	case 6: return 297;                                     /* VERTSIZE */
	case 8: case 110: return (int)lround(210 / 25.4 * d->dpi);  /* HORZRES, PHYSICALWIDTH */
	case 10: case 111: return (int)lround(297 / 25.4 * d->dpi); /* VERTRES, PHYSICALHEIGHT */
	default: return 0;
	}
}

EXPORT void *CreateFontIndirectW(const LOGFONTW *lf)
{
	intptr_t h;
	if (!lf || !(h = obj_new(OBJ_FONT)))
		return NULL;
	objs[h - OBJ_BASE].lf = *lf;
	return (void *)h;
}

EXPORT void *CreatePen(int style, int width, COLORREF color)
{
	intptr_t h = obj_new(OBJ_PEN);
	if (!h)
		return NULL;
	objs[h - OBJ_BASE].style = style;
	objs[h - OBJ_BASE].width = width < 1 ? 1 : width;
	objs[h - OBJ_BASE].color = color & 0xFFFFFF;
	return (void *)h;
}

EXPORT BOOL DeleteObject(void *h)
{
	intptr_t i = (intptr_t)h;
	if (i == STOCK_FONT || i == STOCK_PEN)
		return 1;
	GdiObj *o = obj_of(i);
	if (!o)
		return 0;
	if (o->type == OBJ_FONT)
		nsr_free_font(o->font, o->fam);
	memset(o, 0, sizeof(*o));
	return 1;
}

EXPORT void *SelectObject(void *hdc, void *h)
{
	DcState *d = dc_of(hdc);
	GdiObj *o = obj_of((intptr_t)h);
	intptr_t old;
	if (!d || !o)
		return NULL;
	if (o->type == OBJ_FONT) {
		old = d->font;
		d->font = (intptr_t)h;
	} else {
		old = d->pen;
		d->pen = (intptr_t)h;
	}
	return (void *)old;
}

EXPORT int SetBkMode(void *hdc, int mode)
{
	DcState *d = dc_of(hdc);
	int old;
	if (!d)
		return 0;
	old = d->bk_mode;
	d->bk_mode = mode;
	return old;
}

EXPORT COLORREF SetTextColor(void *hdc, COLORREF c)
{
	DcState *d = dc_of(hdc);
	COLORREF old;
	if (!d)
		return 0xFFFFFFFF;
	old = d->text_color;
	d->text_color = c & 0xFFFFFF;
	return old;
}

EXPORT int SetTextCharacterExtra(void *hdc, int extra)
{
	DcState *d = dc_of(hdc);
	int old;
	if (!d)
		return 0x80000000;
	old = d->char_extra;
	d->char_extra = extra;
	return old;
}

EXPORT int SetROP2(void *hdc, int rop)
{
	DcState *d = dc_of(hdc);
	int old;
	if (!d)
		return 0;
	old = d->rop2;
	d->rop2 = rop;
	return old;
}

EXPORT int SetGraphicsMode(void *hdc, int mode)
{
	DcState *d = dc_of(hdc);
	int old;
	if (!d)
		return 0;
	old = d->gmode;
	d->gmode = mode;
	return old;
}

EXPORT BOOL GetWorldTransform(void *hdc, XFORM *xf)
{
	DcState *d = dc_of(hdc);
	if (!d || !xf)
		return 0;
	*xf = d->xf;
	return 1;
}

EXPORT BOOL SetWorldTransform(void *hdc, const XFORM *xf)
{
	DcState *d = dc_of(hdc);
	if (!d || !xf || d->gmode != 2)
		return 0;
	d->xf = *xf;
	return 1;
}

EXPORT BOOL ModifyWorldTransform(void *hdc, const XFORM *xf, int mode)
{
	DcState *d = dc_of(hdc);
	if (!d || d->gmode != 2)
		return 0;
	if (mode == 1) {            /* MWT_IDENTITY */
		memset(&d->xf, 0, sizeof(XFORM));
		d->xf.eM11 = d->xf.eM22 = 1;
		return 1;
	}
	if (!xf)
		return 0;
	XFORM a = mode == 2 ? *xf : d->xf, b = mode == 2 ? d->xf : *xf, r; /* 2 = LEFTMULTIPLY */
	r.eM11 = a.eM11 * b.eM11 + a.eM12 * b.eM21;
	r.eM12 = a.eM11 * b.eM12 + a.eM12 * b.eM22;
	r.eM21 = a.eM21 * b.eM11 + a.eM22 * b.eM21;
	r.eM22 = a.eM21 * b.eM12 + a.eM22 * b.eM22;
	r.eDx = a.eDx * b.eM11 + a.eDy * b.eM21 + b.eDx;
	r.eDy = a.eDx * b.eM12 + a.eDy * b.eM22 + b.eDy;
	d->xf = r;
	return 1;
}

/* ---------------------------------------------------------------- text */

static void fill_metrics(DcState *d, TEXTMETRICW *tm)
{
	GdiObj *o = obj_of(d->font);
	GpFont *font;
	uint16_t emh = 0, asc = 0, desc = 0, ls = 0;
	GpFontFamily *fam;
	memset(tm, 0, sizeof(*tm));
	if (!o)
		o = obj_of(STOCK_FONT);
	font = font_of(o);
	fam = o->fam;
	if (!fam)
		GdipGetGenericFontFamilySansSerif(&fam);
	if (font && fam) {
		GdipGetEmHeight(fam, o->style, &emh);
		GdipGetCellAscent(fam, o->style, &asc);
		GdipGetCellDescent(fam, o->style, &desc);
		GdipGetLineSpacing(fam, o->style, &ls);
	}
	if (!emh) {
		emh = 1000;
		asc = 880;
		desc = 120;
		ls = 1150;
	}
	tm->tmAscent = (int)lroundf(o->em * asc / emh);
	tm->tmHeight = (int)lroundf(o->em * (asc + desc) / emh);
	tm->tmDescent = tm->tmHeight - tm->tmAscent;
	tm->tmInternalLeading = tm->tmHeight - (int)lroundf(o->em);
	if (tm->tmInternalLeading < 0)
		tm->tmInternalLeading = 0;
	tm->tmExternalLeading = (int)lroundf(o->em * ls / emh) - tm->tmHeight;
	if (tm->tmExternalLeading < 0)
		tm->tmExternalLeading = 0;
	tm->tmAveCharWidth = o->lf.lfWidth > 0 ? o->lf.lfWidth : (int)lroundf(o->em / 2);
	tm->tmMaxCharWidth = (int)lroundf(o->em * o->sx);
	tm->tmWeight = o->lf.lfWeight ? o->lf.lfWeight : 400;
	tm->tmDigitizedAspectX = tm->tmDigitizedAspectY = d->dpi;
	tm->tmFirstChar = 0x20;
	tm->tmLastChar = 0xFFFC;
	tm->tmDefaultChar = 0x1F;
	tm->tmBreakChar = 0x20;
	tm->tmItalic = o->lf.lfItalic;
	tm->tmUnderlined = o->lf.lfUnderline;
	tm->tmStruckOut = o->lf.lfStrikeOut;
	tm->tmPitchAndFamily = 0x36;
	tm->tmCharSet = o->lf.lfCharSet;
}

EXPORT BOOL GetTextMetricsW(void *hdc, TEXTMETRICW *tm)
{
	DcState *d = dc_of(hdc);
	if (!d || !tm)
		return 0;
	fill_metrics(d, tm);
	return 1;
}

/* advance of each character (extra spacing included) or of the whole string; returns the width */
static float text_width(DcState *d, GdiObj *o, const WCHAR *s, int n, float *adv)
{
	float w = 0, h;
	GpFont *font = font_of(o);
	if (d->char_extra == 0 && o->sx == 1 && !adv) {
		nsr_measure(font, s, n, &w, &h);
		return w * o->sx;
	}
	for (int i = 0; i < n; i++) {
		float cw;
		nsr_measure(font, s + i, 1, &cw, &h);
		cw = cw * o->sx + d->char_extra;
		if (adv)
			adv[i] = cw;
		w += cw;
	}
	return w;
}

EXPORT BOOL GetTextExtentPoint32W(void *hdc, const WCHAR *s, int n, SIZE *sz)
{
	DcState *d = dc_of(hdc);
	TEXTMETRICW tm;
	GdiObj *o;
	if (!d || !sz)
		return 0;
	o = obj_of(d->font);
	if (!o)
		o = obj_of(STOCK_FONT);
	fill_metrics(d, &tm);
	sz->cy = tm.tmHeight;
	sz->cx = n > 0 && s ? (int)lroundf(text_width(d, o, s, n, NULL)) : 0;
	return 1;
}

EXPORT BOOL TextOutW(void *hdc, int x, int y, const WCHAR *s, int n)
{
	DcState *d = dc_of(hdc);
	GpGraphics *g = (GpGraphics *)hdc;
	GdiObj *o;
	GpFont *font;
	GpBrush *br = NULL;
	unsigned int st = 0;
	void *dummy;
	XFORM w = { 1, 0, 0, 1, 0, 0 };
	TEXTMETRICW tm;
	if (!d || !s || n <= 0)
		return d != NULL;
	if (d->fake)
		return 1;
	o = obj_of(d->font);
	if (!o)
		o = obj_of(STOCK_FONT);
	font = font_of(o);
	if (!font)
		return 0;
	fill_metrics(d, &tm);
	float width = text_width(d, o, s, n, NULL);

	int out = GdipReleaseDC(g, hdc) == 0;  /* the HDC is handed back after drawing */
	GdipSaveGraphics(g, &st);
	GdipResetWorldTransform(g);
	GdipSetPageUnit(g, UnitPixel);
	if (d->gmode == 2)
		w = d->xf;
	/* text space: origin at (x, y), then the world transform */
	float base[6] = { w.eM11, w.eM12, w.eM21, w.eM22, w.eDx, w.eDy };
	if (d->bk_mode == 2) {
		GpMatrix *m = NULL;
		GdipCreateMatrix2(w.eM11, w.eM12, w.eM21, w.eM22, x * w.eM11 + y * w.eM21 + w.eDx,
			x * w.eM12 + y * w.eM22 + w.eDy, &m);
		GdipSetWorldTransform(g, m);
		GdipDeleteMatrix(m);
		GdipCreateSolidFill(nsr_argb(d->bk_color), &br);
		GdipFillRectangle(g, br, 0, 0, width, (float)tm.tmHeight);
		GdipDeleteBrush(br);
	}
	GdipCreateSolidFill(nsr_argb(d->text_color), &br);
	nsr_draw_text(g, base, (float)x, (float)y, o->sx, (float)d->char_extra, font, s, n, br);
	GdipDeleteBrush(br);
	GdipRestoreGraphics(g, st);
	if (out)
		GdipGetDC(g, &dummy);
	return 1;
}

/* ---------------------------------------------------------------- lines, rectangles, inversion */

/* cairo set up for a GDI operation in device pixels; 0 when nothing is to be drawn */
static int begin_raster(DcState *d, cairo_t *ct, int with_pen)
{
	GdiObj *p = obj_of(d->pen);
	cairo_save(ct);
	cairo_identity_matrix(ct);
	cairo_new_path(ct);
	cairo_set_antialias(ct, CAIRO_ANTIALIAS_NONE);
	if (!with_pen)
		return 1;
	if (!p || p->style == 5)    /* PS_NULL */
		return 0;
	cairo_set_line_width(ct, p->width);
	if (p->style >= 1 && p->style <= 4) {
		static const double dash[] = { 18, 6 }, dot[] = { 3, 3 }, dashdot[] = { 9, 6, 3, 6 },
			dashdotdot[] = { 9, 3, 3, 3, 3, 3 };
		const double *pat[] = { NULL, dash, dot, dashdot, dashdotdot };
		static const int cnt[] = { 0, 2, 2, 4, 6 };
		cairo_set_dash(ct, pat[p->style], cnt[p->style], 0);
	}
	/* R2_NOT, R2_XORPEN and R2_NOTXORPEN with a black pen invert what is under the pen */
	if (d->rop2 == 6 || d->rop2 == 7 || d->rop2 == 10) {
		cairo_set_operator(ct, CAIRO_OPERATOR_DIFFERENCE);
		cairo_set_source_rgb(ct, 1, 1, 1);
	} else if (d->rop2 == 11) { /* R2_NOP */
		return 0;
	} else {
		cairo_set_source_rgb(ct, (p->color & 0xFF) / 255.0, ((p->color >> 8) & 0xFF) / 255.0,
			((p->color >> 16) & 0xFF) / 255.0);
	}
	return 1;
}

static void end_raster(cairo_t *ct)
{
	cairo_restore(ct);
	cairo_surface_flush(cairo_get_target(ct));
}

/* the program passes 0 for lpPoint as an int: the previous position is not returned */
EXPORT BOOL MoveToEx(void *hdc, int x, int y, int old)
{
	DcState *d = dc_of(hdc);
	if (!d)
		return 0;
	d->cur_x = x;
	d->cur_y = y;
	return 1;
}

EXPORT BOOL LineTo(void *hdc, int x, int y)
{
	DcState *d = dc_of(hdc);
	cairo_t *ct;
	if (!d)
		return 0;
	if ((ct = cairo_of(d)) != NULL) {
		if (begin_raster(d, ct, 1)) {
			cairo_move_to(ct, d->cur_x + 0.5, d->cur_y + 0.5);
			cairo_line_to(ct, x + 0.5, y + 0.5);
			cairo_stroke(ct);
		}
		end_raster(ct);
	}
	d->cur_x = x;
	d->cur_y = y;
	return 1;
}

EXPORT BOOL Rectangle(void *hdc, int l, int t, int r, int b)
{
	DcState *d = dc_of(hdc);
	cairo_t *ct;
	if (!d)
		return 0;
	if ((ct = cairo_of(d)) == NULL)
		return 1;
	/* the DC's brush is the default white one: it only shows with R2_COPYPEN */
	if (d->rop2 == 13 && r - l > 2 && b - t > 2) {
		begin_raster(d, ct, 0);
		cairo_set_source_rgb(ct, 1, 1, 1);
		cairo_rectangle(ct, l + 1, t + 1, r - l - 2, b - t - 2);
		cairo_fill(ct);
		end_raster(ct);
	}
	if (begin_raster(d, ct, 1)) {
		cairo_rectangle(ct, l + 0.5, t + 0.5, r - l - 1, b - t - 1);
		cairo_stroke(ct);
	}
	end_raster(ct);
	return 1;
}

EXPORT int InvertRect(void *hdc, const RECT *rc)
{
	DcState *d = dc_of(hdc);
	cairo_t *ct;
	if (!d || !rc)
		return 0;
	if ((ct = cairo_of(d)) == NULL)
		return 1;
	begin_raster(d, ct, 0);
	cairo_set_operator(ct, CAIRO_OPERATOR_DIFFERENCE);
	cairo_set_source_rgb(ct, 1, 1, 1);
	cairo_rectangle(ct, rc->left, rc->top, rc->right - rc->left, rc->bottom - rc->top);
	cairo_fill(ct);
	end_raster(ct);
	return 1;
}

/* Escape(PASSTHROUGH): raw data to the driver is not supported (0 = not done) */
EXPORT int Escape(void *hdc, int esc, int cb, const void *in, void *out)
{
	return 0;
}
