/*
 * Shared declarations of libnsrstub.so, the native stand-in for the Windows DLLs that New_Studio
 * [DllImport]s (see README.md in this folder). Here: the few libgdiplus flat-API functions and
 * cairo functions the stand-in draws with (no headers of either are needed to build), and the
 * helpers shared by the files.
 */
#ifndef NSRSTUB_H
#define NSRSTUB_H

#include <stdint.h>
#include <stddef.h>

#define EXPORT __attribute__((visibility("default")))

typedef uint16_t WCHAR;
typedef int BOOL;
typedef uint32_t COLORREF;

/* ---- libgdiplus (flat GDI+ API) ---- */
typedef int GpStatus;
typedef void GpGraphics;
typedef void GpBrush;
typedef void GpFont;
typedef void GpFontFamily;
typedef void GpStringFormat;
typedef void GpMatrix;
typedef void GpImage;
typedef struct { float X, Y, Width, Height; } RectF;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define UnitPixel 2
#define PixelFormat32bppARGB 0x26200A
#define FontStyleBold 1
#define FontStyleItalic 2
#define FontStyleUnderline 4
#define FontStyleStrikeout 8
#define StringFormatFlagsMeasureTrailingSpaces 0x0800
#define StringFormatFlagsNoWrap 0x1000
#define StringFormatFlagsNoClip 0x4000

GpStatus GdipReleaseDC(GpGraphics *g, void *hdc);
GpStatus GdipGetDC(GpGraphics *g, void **hdc);
GpStatus GdipSaveGraphics(GpGraphics *g, unsigned int *state);
GpStatus GdipRestoreGraphics(GpGraphics *g, unsigned int state);
GpStatus GdipResetWorldTransform(GpGraphics *g);
GpStatus GdipSetWorldTransform(GpGraphics *g, GpMatrix *m);
GpStatus GdipSetPageUnit(GpGraphics *g, int unit);
GpStatus GdipGetDpiX(GpGraphics *g, float *dpi);
GpStatus GdipGetDpiY(GpGraphics *g, float *dpi);
GpStatus GdipCreateMatrix2(float m11, float m12, float m21, float m22, float dx, float dy, GpMatrix **m);
GpStatus GdipDeleteMatrix(GpMatrix *m);
GpStatus GdipCreateSolidFill(uint32_t argb, GpBrush **b);
GpStatus GdipDeleteBrush(GpBrush *b);
GpStatus GdipFillRectangle(GpGraphics *g, GpBrush *b, float x, float y, float w, float h);
GpStatus GdipCreateFontFamilyFromName(const WCHAR *name, void *collection, GpFontFamily **f);
GpStatus GdipGetGenericFontFamilySansSerif(GpFontFamily **f);
GpStatus GdipDeleteFontFamily(GpFontFamily *f);
GpStatus GdipCreateFont(const GpFontFamily *f, float emSize, int style, int unit, GpFont **font);
GpStatus GdipDeleteFont(GpFont *font);
GpStatus GdipGetEmHeight(const GpFontFamily *f, int style, uint16_t *v);
GpStatus GdipGetCellAscent(const GpFontFamily *f, int style, uint16_t *v);
GpStatus GdipGetCellDescent(const GpFontFamily *f, int style, uint16_t *v);
GpStatus GdipGetLineSpacing(const GpFontFamily *f, int style, uint16_t *v);
GpStatus GdipStringFormatGetGenericTypographic(GpStringFormat **fmt);
GpStatus GdipCloneStringFormat(const GpStringFormat *fmt, GpStringFormat **out);
GpStatus GdipSetStringFormatFlags(GpStringFormat *fmt, int flags);
GpStatus GdipDeleteStringFormat(GpStringFormat *fmt);
GpStatus GdipDrawString(GpGraphics *g, const WCHAR *s, int len, const GpFont *font, const RectF *rc,
	const GpStringFormat *fmt, const GpBrush *b);
GpStatus GdipMeasureString(GpGraphics *g, const WCHAR *s, int len, const GpFont *font, const RectF *rc,
	const GpStringFormat *fmt, RectF *box, int *chars, int *lines);
GpStatus GdipCreateBitmapFromScan0(int w, int h, int stride, int format, void *scan0, GpImage **bmp);
GpStatus GdipCreateBitmapFromFile(const WCHAR *file, GpImage **bmp);
GpStatus GdipBitmapGetPixel(GpImage *bmp, int x, int y, uint32_t *argb);
GpStatus GdipGetImageWidth(GpImage *img, unsigned int *w);
GpStatus GdipGetImageHeight(GpImage *img, unsigned int *h);
GpStatus GdipGetImageGraphicsContext(GpImage *img, GpGraphics **g);
GpStatus GdipDeleteGraphics(GpGraphics *g);
GpStatus GdipDisposeImage(GpImage *img);
GpStatus GdipSaveImageToFile(GpImage *img, const WCHAR *file, const GUID *encoder, const void *params);

/* ---- cairo (libgdiplus draws with it; used for the raster operations GDI+ lacks) ---- */
typedef void cairo_t;
typedef void cairo_surface_t;
#define CAIRO_OPERATOR_DIFFERENCE 23
#define CAIRO_ANTIALIAS_NONE 1
void cairo_save(cairo_t *cr);
void cairo_restore(cairo_t *cr);
void cairo_identity_matrix(cairo_t *cr);
void cairo_new_path(cairo_t *cr);
void cairo_set_operator(cairo_t *cr, int op);
void cairo_set_antialias(cairo_t *cr, int aa);
void cairo_set_source_rgb(cairo_t *cr, double r, double g, double b);
void cairo_set_line_width(cairo_t *cr, double w);
void cairo_set_dash(cairo_t *cr, const double *dashes, int n, double offset);
void cairo_move_to(cairo_t *cr, double x, double y);
void cairo_line_to(cairo_t *cr, double x, double y);
void cairo_rectangle(cairo_t *cr, double x, double y, double w, double h);
void cairo_stroke(cairo_t *cr);
void cairo_fill(cairo_t *cr);
int cairo_status(cairo_t *cr);
cairo_surface_t *cairo_get_target(cairo_t *cr);
void cairo_surface_flush(cairo_surface_t *s);
int cairo_surface_get_type(cairo_surface_t *s);

/* ---- helpers (wingdi.c) ---- */
/* UTF-8 -> UTF-16 (NUL-terminated, malloc'ed) and UTF-16 -> UTF-8 (malloc'ed) */
WCHAR *nsr_utf16(const char *s);
char *nsr_utf8(const WCHAR *s, int len);
size_t nsr_wcslen(const WCHAR *s);
/* ARGB of a COLORREF (0x00BBGGRR) */
uint32_t nsr_argb(COLORREF c);
/* Font of a face name / em height in pixels / GDI+ style; *sx = horizontal scale. Caller deletes. */
GpFont *nsr_make_font(const WCHAR *face, float em, int style, GpFontFamily **fam_out);
void nsr_free_font(GpFont *font, GpFontFamily *fam);
/* a typographic string format (shared, do not delete) */
GpStringFormat *nsr_format(void);
/* width and height of text in pixels, measured on a private 1x1 bitmap */
void nsr_measure(GpFont *font, const WCHAR *s, int len, float *w, float *h);

/* text at (x, y) of the transform base, x scaled by sx, extra pixels after each character */
void nsr_draw_text(GpGraphics *g, const float *base, float x, float y, float sx, float extra, GpFont *font,
	const WCHAR *s, int n, GpBrush *br);

/* ---- codes2d.c ---- */
struct zint_symbol;
/* libzint symbol of the data (NULL on error); gs1: data in "[AI]data" form */
struct zint_symbol *nsr_encode(int sym, int o1, int o2, int o3, int gs1, const char *data);
/* GS1 data with FNC1 separators sep -> "[AI]data..." (malloc'ed), NULL if not an element string */
char *nsr_gs1_brackets(const char *in, char sep);

#endif
