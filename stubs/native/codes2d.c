/*
 * Stand-in for the 2D code engines NsrQR.dll, NsrDataM.dll and NsrPDF.dll that src/cls2D.cs
 * declares, written from the callers in src/clsParts_2DCode.cs. The symbols are encoded by
 * libzint; the module matrix is handed back in the layout the callers read:
 *  - one byte per module, row by row, '1' (49) dark and '0' (48) light, no quiet zone;
 *  - QR: GetQRSize = modules per side (<= 0: the data does not fit), GetQRImage fills side x side;
 *  - DataMatrix: GetMatrixSize = (Width columns, Height rows), (0,0) when the data does not fit
 *    the given size (rows = cols = 0: automatic square size); GetMatrixImage returns 0 then;
 *  - PDF417: GetPdfSize = (Width codewords per row between start and stop pattern, including the
 *    row indicators; Height rows); GetPdfImage gives 16 modules per codeword, without the dark
 *    module each codeword starts with (the caller draws that one as the 16-module separator).
 * Strings arrive as UTF-8 (Mono's marshalling of the declared string parameters).
 */
#include <stdlib.h>
#include <string.h>
#include <zint.h>
#include "nsrstub.h"

static int module_at(const struct zint_symbol *s, int r, int c)
{
	return (s->encoded_data[r][c >> 3] >> (c & 7)) & 1;
}

/* encoded symbol or NULL; Unicode first, raw bytes when the text has no encoding in the symbol */
struct zint_symbol *nsr_encode(int sym, int o1, int o2, int o3, int gs1, const char *data)
{
	struct zint_symbol *s = ZBarcode_Create();
	int len = (int)strlen(data);
	if (!s)
		return NULL;
	for (int pass = 0; pass < 2; pass++) {
		ZBarcode_Clear(s);
		s->symbology = sym;
		s->option_1 = o1;
		s->option_2 = o2;
		s->option_3 = o3;
		s->input_mode = gs1 ? (GS1_MODE | GS1NOCHECK_MODE) : (pass == 0 ? UNICODE_MODE : DATA_MODE);
		if (len > 0 && ZBarcode_Encode(s, (const unsigned char *)data, len) < ZINT_ERROR && s->rows > 0)
			return s;
		if (gs1)
			break;
	}
	ZBarcode_Delete(s);
	return NULL;
}

/* ---------------------------------------------------------------- GS1 element strings */

/* length of the AI at p (2, 3 or 4 digits) */
static int ai_len(const char *p)
{
	int a = (p[0] - '0') * 10 + (p[1] - '0');
	if (a == 23 || a == 24 || a == 25 || a == 40 || a == 41 || a == 42 || a == 43 || a == 71)
		return 3;
	if ((a >= 31 && a <= 36) || a == 39 || a == 70 || a == 72 || (a >= 80 && a <= 82))
		return 4;
	return 2;
}

/* total length (AI included) of the AIs whose length is predefined, 0 for variable ones */
static int ai_fixed(const char *p)
{
	static const struct { int ai, len; } t[] = { { 0, 20 }, { 1, 16 }, { 2, 16 }, { 3, 16 }, { 4, 18 },
		{ 11, 8 }, { 12, 8 }, { 13, 8 }, { 14, 8 }, { 15, 8 }, { 16, 8 }, { 17, 8 }, { 18, 8 }, { 19, 8 },
		{ 20, 4 }, { 31, 10 }, { 32, 10 }, { 33, 10 }, { 34, 10 }, { 35, 10 }, { 36, 10 }, { 41, 16 } };
	int a = (p[0] - '0') * 10 + (p[1] - '0');
	for (size_t i = 0; i < sizeof(t) / sizeof(t[0]); i++)
		if (t[i].ai == a)
			return t[i].len;
	return 0;
}

/*
 * GS1 data with FNC1 separators (the character sep) -> libzint's "[AI]data[AI]data" form.
 * A leading separator is dropped. NULL when the text is not an element string.
 */
char *nsr_gs1_brackets(const char *in, char sep)
{
	size_t n = strlen(in);
	char *out = malloc(n * 3 + 8);
	size_t o = 0;
	const char *p = in;
	while (*p == sep)
		p++;
	if (!*p) {
		free(out);
		return NULL;
	}
	while (*p) {
		int al, fl;
		if (*p == sep) {
			p++;
			continue;
		}
		if (!(p[0] >= '0' && p[0] <= '9' && p[1] >= '0' && p[1] <= '9')) {
			free(out);
			return NULL;
		}
		al = ai_len(p);
		fl = ai_fixed(p);
		out[o++] = '[';
		for (int i = 0; i < al && *p && *p != sep; i++)
			out[o++] = *p++;
		out[o++] = ']';
		if (fl > 0) {
			for (int i = al; i < fl && *p && *p != sep; i++)
				out[o++] = *p++;
		} else {
			while (*p && *p != sep)
				out[o++] = *p++;
		}
	}
	out[o] = 0;
	return out;
}

/* ---------------------------------------------------------------- QR (NsrQR.dll) */

/* data: with iAutoFlg 0 the first character names the input mode (N, A, K), otherwise binary */
static struct zint_symbol *qr_encode(const char *data, int model, int err, int autoflg, int ver)
{
	const char *p = data ? data : "";
	if (autoflg == 0 && (*p == 'N' || *p == 'A' || *p == 'K'))
		p++;
	if (err < 0 || err > 3)
		err = 1;
	if (model == 2)             /* Micro QR: versions M1..M4 */
		return nsr_encode(BARCODE_MICROQR, err + 1, ver >= 1 && ver <= 4 ? ver : 0, 0, 0, p);
	/* model 1 and model 2 are both made as model 2, the one libzint encodes */
	return nsr_encode(BARCODE_QRCODE, err + 1, ver >= 1 && ver <= 40 ? ver : 0, 0, 0, p);
}

EXPORT int GetQRSize(const char *data, int model, int err, int autoflg, int ver)
{
	struct zint_symbol *s = qr_encode(data, model, err, autoflg, ver);
	int n;
	if (!s)
		return 0;
	n = s->width;
	ZBarcode_Delete(s);
	return n;
}

EXPORT int GetQRImage(const char *data, int model, int err, int autoflg, int ver, unsigned char *ret)
{
	struct zint_symbol *s = qr_encode(data, model, err, autoflg, ver);
	int n;
	if (!s)
		return 0;
	n = s->width;
	for (int r = 0; r < s->rows; r++)
		for (int c = 0; c < n; c++)
			ret[r * n + c] = module_at(s, r, c) ? '1' : '0';
	ZBarcode_Delete(s);
	return n;
}

/* ---------------------------------------------------------------- DataMatrix (NsrDataM.dll) */

typedef struct { int Width, Height; } SizeI;

/* libzint's symbol size number of rows x cols (0: none) */
static int dm_version(int rows, int cols)
{
	static int vr[31], vc[31], made;
	if (!made) {
		for (int v = 1; v <= 30; v++) {
			struct zint_symbol *s = ZBarcode_Create();
			s->symbology = BARCODE_DATAMATRIX;
			s->option_2 = v;
			if (ZBarcode_Encode(s, (const unsigned char *)"0", 1) < ZINT_ERROR) {
				vr[v] = s->rows;
				vc[v] = s->width;
			}
			ZBarcode_Delete(s);
		}
		made = 1;
	}
	for (int v = 1; v <= 30; v++)
		if (vr[v] == rows && vc[v] == cols)
			return v;
	return 0;
}

/* "~1" at the start: FNC1 mode (GS1), the fields separated by GS */
static struct zint_symbol *dm_encode(const char *data, int rows, int cols)
{
	int ver = 0;
	struct zint_symbol *s = NULL;
	const char *p = data ? data : "";
	if (rows > 0 || cols > 0) {
		ver = dm_version(rows, cols);
		if (!ver)
			return NULL;
	}
	if (p[0] == '~' && p[1] == '1') {
		char *b = nsr_gs1_brackets(p + 2, 0x1D);
		if (b) {
			s = nsr_encode(BARCODE_DATAMATRIX, 0, ver, ver ? 0 : DM_SQUARE, 1, b);
			free(b);
		}
		if (s)
			return s;
		p += 2;
	}
	return nsr_encode(BARCODE_DATAMATRIX, 0, ver, ver ? 0 : DM_SQUARE, 0, p);
}

EXPORT SizeI GetMatrixSize(const char *data, int rows, int cols)
{
	SizeI sz = { 0, 0 };
	struct zint_symbol *s = dm_encode(data, rows, cols);
	if (s) {
		sz.Width = s->width;
		sz.Height = s->rows;
		ZBarcode_Delete(s);
	}
	return sz;
}

EXPORT int GetMatrixImage(const char *data, int rows, int cols, unsigned char *ret)
{
	struct zint_symbol *s = dm_encode(data, rows, cols);
	if (!s)
		return 0;
	for (int r = 0; r < s->rows; r++)
		for (int c = 0; c < s->width; c++)
			ret[r * s->width + c] = module_at(s, r, c) ? '1' : '0';
	ZBarcode_Delete(s);
	return 1;
}

/* ---------------------------------------------------------------- PDF417 (NsrPDF.dll) */

/* style 0 standard, 1 truncated; cols / rows 0 = automatic; err 0..8 */
static struct zint_symbol *pdf_encode(const char *data, int cols, int rows, int style, int err, int *cw)
{
	struct zint_symbol *s;
	if (err < 0 || err > 8)
		err = -1;
	s = nsr_encode(style == 0 ? BARCODE_PDF417 : BARCODE_PDF417COMP, err, cols > 0 ? cols : 0, rows > 0 ? rows : 0, 0,
		data ? data : "");
	if (s)
		*cw = (s->width - 17 - (style == 0 ? 18 : 1)) / 17;
	/* libzint widens a symbol whose set columns / rows the data does not fit: that is a failure here */
	if (s && ((cols > 0 && *cw != cols + (style == 0 ? 2 : 1)) || (rows > 0 && s->rows != rows))) {
		ZBarcode_Delete(s);
		s = NULL;
	}
	return s;
}

EXPORT SizeI GetPdfSize(const char *data, int cols, int rows, int style, int err)
{
	SizeI sz = { 0, 0 };
	int cw;
	struct zint_symbol *s = pdf_encode(data, cols, rows, style, err, &cw);
	if (s) {
		sz.Width = cw;
		sz.Height = s->rows;
		ZBarcode_Delete(s);
	}
	return sz;
}

EXPORT int GetPdfImage(const char *data, int cols, int rows, int style, int err, unsigned char *ret)
{
	int cw, o = 0;
	struct zint_symbol *s = pdf_encode(data, cols, rows, style, err, &cw);
	if (!s)
		return 0;
	for (int r = 0; r < s->rows; r++)
		for (int k = 0; k < cw; k++)
			for (int m = 1; m < 17; m++)
				ret[o++] = module_at(s, r, 17 + 17 * k + m) ? '1' : '0';
	ZBarcode_Delete(s);
	return 1;
}
