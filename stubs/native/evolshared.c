/* Stands for evolshared.dll's aplicarSharpen (FuncoesGraficas.AplicarSharpen): an unsharp-mask filter.
   input: an image file path, or the image file's bytes in base64 (as Graficos passes them);
   output: a file to write the result to ("" for none). JPEG and PNG (libjpeg, libpng).
   Returns the sharpened image file in base64 (same format as the input), NULL on failure. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include <setjmp.h>
#include <jpeglib.h>
#include <png.h>

static const char B64[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";

static char *b64cod(const unsigned char *d, size_t n) {
    char *o = malloc(4 * ((n + 2) / 3) + 1), *p = o;
    for (size_t i = 0; i < n; i += 3) {
        unsigned v = d[i] << 16 | (i + 1 < n ? d[i + 1] << 8 : 0) | (i + 2 < n ? d[i + 2] : 0);
        *p++ = B64[v >> 18 & 63]; *p++ = B64[v >> 12 & 63];
        *p++ = i + 1 < n ? B64[v >> 6 & 63] : '=';
        *p++ = i + 2 < n ? B64[v & 63] : '=';
    }
    *p = 0;
    return o;
}

static unsigned char *b64dec(const char *s, size_t *n) {
    unsigned char *o = malloc(strlen(s) * 3 / 4 + 3);
    unsigned v = 0; int bits = 0; *n = 0;
    for (; *s; s++) {
        const char *q = strchr(B64, *s);
        if (*s == '=' || !q) continue;
        v = v << 6 | (unsigned)(q - B64); bits += 6;
        if (bits >= 8) { bits -= 8; o[(*n)++] = v >> bits & 255; }
    }
    return o;
}

static unsigned char *lerArquivo(const char *p, size_t *n) {
    FILE *f = fopen(p, "rb");
    unsigned char *d;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END); *n = ftell(f); fseek(f, 0, SEEK_SET);
    d = malloc(*n ? *n : 1);
    if (fread(d, 1, *n, f) != *n) { free(d); d = NULL; }
    fclose(f);
    return d;
}

struct erroJpeg { struct jpeg_error_mgr pub; jmp_buf salto; };
static void sairJpeg(j_common_ptr c) { longjmp(((struct erroJpeg *)c->err)->salto, 1); }

static unsigned char *decJpeg(const unsigned char *d, size_t n, int *w, int *h, int *c) {
    struct jpeg_decompress_struct ci; struct erroJpeg e; unsigned char *px = NULL;
    ci.err = jpeg_std_error(&e.pub); e.pub.error_exit = sairJpeg;
    if (setjmp(e.salto)) { jpeg_destroy_decompress(&ci); free(px); return NULL; }
    jpeg_create_decompress(&ci);
    jpeg_mem_src(&ci, d, n);
    jpeg_read_header(&ci, TRUE);
    ci.out_color_space = ci.jpeg_color_space == JCS_GRAYSCALE ? JCS_GRAYSCALE : JCS_RGB;
    jpeg_start_decompress(&ci);
    *w = ci.output_width; *h = ci.output_height; *c = ci.output_components;
    px = malloc((size_t)*w * *h * *c);
    while (ci.output_scanline < ci.output_height) {
        JSAMPROW row = px + (size_t)ci.output_scanline * *w * *c;
        jpeg_read_scanlines(&ci, &row, 1);
    }
    jpeg_finish_decompress(&ci); jpeg_destroy_decompress(&ci);
    return px;
}

static unsigned char *codJpeg(const unsigned char *px, int w, int h, int c, size_t *n) {
    struct jpeg_compress_struct ci; struct erroJpeg e; unsigned char *o = NULL; unsigned long tam = 0;
    ci.err = jpeg_std_error(&e.pub); e.pub.error_exit = sairJpeg;
    if (setjmp(e.salto)) { jpeg_destroy_compress(&ci); return NULL; }
    jpeg_create_compress(&ci);
    jpeg_mem_dest(&ci, &o, &tam);
    ci.image_width = w; ci.image_height = h; ci.input_components = c;
    ci.in_color_space = c == 1 ? JCS_GRAYSCALE : JCS_RGB;
    jpeg_set_defaults(&ci); jpeg_set_quality(&ci, 95, TRUE);
    jpeg_start_compress(&ci, TRUE);
    while (ci.next_scanline < ci.image_height) {
        JSAMPROW row = (JSAMPROW)px + (size_t)ci.next_scanline * w * c;
        jpeg_write_scanlines(&ci, &row, 1);
    }
    jpeg_finish_compress(&ci); jpeg_destroy_compress(&ci);
    *n = tam;
    return o;
}

static unsigned char *decPng(const unsigned char *d, size_t n, int *w, int *h, int *c) {
    png_image im; unsigned char *px;
    memset(&im, 0, sizeof im); im.version = PNG_IMAGE_VERSION;
    if (!png_image_begin_read_from_memory(&im, d, n)) return NULL;
    im.format = PNG_FORMAT_RGBA;
    px = malloc(PNG_IMAGE_SIZE(im));
    if (!png_image_finish_read(&im, NULL, px, 0, NULL)) { free(px); png_image_free(&im); return NULL; }
    *w = im.width; *h = im.height; *c = 4;
    return px;
}

static unsigned char *codPng(const unsigned char *px, int w, int h, size_t *n) {
    png_image im; png_alloc_size_t tam = 0; unsigned char *o;
    memset(&im, 0, sizeof im); im.version = PNG_IMAGE_VERSION;
    im.width = w; im.height = h; im.format = PNG_FORMAT_RGBA;
    if (!png_image_write_to_memory(&im, NULL, &tam, 0, px, 0, NULL)) return NULL;
    o = malloc(tam);
    if (!png_image_write_to_memory(&im, o, &tam, 0, px, 0, NULL)) { free(o); return NULL; }
    *n = tam;
    return o;
}

/* unsharp mask: px + amount * (px - gaussian blur of radius sigma), alpha left as it is */
static void nitidez(unsigned char *px, int w, int h, int c, double raio, double qtd) {
    int r = (int)ceil(3 * raio), cc = c == 4 ? 3 : c;
    if (raio <= 0 || qtd == 0 || w < 1 || h < 1) return;
    double *k = malloc(sizeof(double) * (2 * r + 1)), soma = 0;
    float *tmp = malloc(sizeof(float) * (size_t)w * h * cc), *bl = malloc(sizeof(float) * (size_t)w * h * cc);
    for (int i = -r; i <= r; i++) soma += k[i + r] = exp(-(double)i * i / (2 * raio * raio));
    for (int i = 0; i <= 2 * r; i++) k[i] /= soma;
    for (int y = 0; y < h; y++) for (int x = 0; x < w; x++) for (int ch = 0; ch < cc; ch++) {
        double v = 0;
        for (int i = -r; i <= r; i++) { int xx = x + i < 0 ? 0 : x + i >= w ? w - 1 : x + i; v += k[i + r] * px[((size_t)y * w + xx) * c + ch]; }
        tmp[((size_t)y * w + x) * cc + ch] = (float)v;
    }
    for (int y = 0; y < h; y++) for (int x = 0; x < w; x++) for (int ch = 0; ch < cc; ch++) {
        double v = 0;
        for (int i = -r; i <= r; i++) { int yy = y + i < 0 ? 0 : y + i >= h ? h - 1 : y + i; v += k[i + r] * tmp[((size_t)yy * w + x) * cc + ch]; }
        bl[((size_t)y * w + x) * cc + ch] = (float)v;
    }
    for (size_t p = 0; p < (size_t)w * h; p++) for (int ch = 0; ch < cc; ch++) {
        double o = px[p * c + ch], v = o + qtd * (o - bl[p * cc + ch]);
        px[p * c + ch] = v < 0 ? 0 : v > 255 ? 255 : (unsigned char)lround(v);
    }
    free(k); free(tmp); free(bl);
}

char *aplicarSharpen(const char *input, const char *output, double radius, double amount) {
    size_t n = 0, m = 0; int w, h, c, jpeg;
    unsigned char *d = NULL, *px, *o = NULL;
    char *ret = NULL;
    if (!input) return NULL;
    FILE *teste = fopen(input, "rb");
    if (teste) { fclose(teste); d = lerArquivo(input, &n); } else d = b64dec(input, &n);
    if (!d || n < 4) { free(d); return NULL; }
    jpeg = d[0] == 0xFF && d[1] == 0xD8;
    px = jpeg ? decJpeg(d, n, &w, &h, &c) : memcmp(d, "\x89PNG", 4) == 0 ? decPng(d, n, &w, &h, &c) : NULL;
    free(d);
    if (!px) return NULL;
    nitidez(px, w, h, c, radius, amount);
    o = jpeg ? codJpeg(px, w, h, c, &m) : codPng(px, w, h, &m);
    free(px);
    if (!o) return NULL;
    if (output && *output) { FILE *f = fopen(output, "wb"); if (f) { fwrite(o, 1, m, f); fclose(f); } }
    ret = b64cod(o, m);
    free(o);
    return ret;
}
