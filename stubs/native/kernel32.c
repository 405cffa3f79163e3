/* Stands for kernel32.dll's ini-file functions (GetPrivateProfileString / WritePrivateProfileString),
   as GalteVan's IniFile declares them (DllImport "kernel32", ANSI): reads and writes real ini files.
   Sections and keys match case-insensitively; backslashes in the path are taken as folder separators. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct { char **l; int n; } Linhas;

static char *caminho(const char *p) {
    char *c = strdup(p ? p : ""), *s;
    for (s = c; *s; s++) if (*s == '\\') *s = '/';
    return c;
}

static char *apara(char *s) {
    char *f;
    while (*s && isspace((unsigned char)*s)) s++;
    f = s + strlen(s);
    while (f > s && isspace((unsigned char)f[-1])) *--f = 0;
    return s;
}

static Linhas ler(const char *arq) {
    Linhas r = {0, 0};
    char *c = caminho(arq), buf[8192];
    FILE *f = fopen(c, "rb");
    free(c);
    if (!f) return r;
    while (fgets(buf, sizeof buf, f)) {
        size_t k = strlen(buf);
        while (k && (buf[k - 1] == '\n' || buf[k - 1] == '\r')) buf[--k] = 0;
        r.l = realloc(r.l, sizeof(char *) * (r.n + 1));
        r.l[r.n++] = strdup(buf);
    }
    fclose(f);
    return r;
}

static void liberar(Linhas *r) { for (int i = 0; i < r->n; i++) free(r->l[i]); free(r->l); }

/* -1: line s is no section header; 1: it heads section nome (any section when nome is NULL); 0: another */
static int secao(const char *s, const char *nome) {
    char tmp[8192], *t, *f;
    snprintf(tmp, sizeof tmp, "%s", s);
    t = apara(tmp);
    if (*t != '[' || !(f = strchr(t, ']'))) return -1;
    *f = 0;
    return nome ? strcasecmp(apara(t + 1), nome) == 0 : 1;
}

/* key of line s into out; 0 when the line holds no key=value */
static int chave(const char *s, char *out, size_t tam, char **valor) {
    char *eq = strchr(s, '=');
    if (!eq || s[0] == ';' || s[0] == '#') return 0;
    snprintf(out, tam, "%.*s", (int)(eq - s), s);
    memmove(out, apara(out), strlen(apara(out)) + 1);
    if (valor) *valor = eq + 1;
    return 1;
}

static int copiar(char *dest, int tam, const char *src) {
    int n = (int)strlen(src);
    if (tam <= 0) return 0;
    if (n > tam - 1) n = tam - 1;
    memcpy(dest, src, n);
    dest[n] = 0;
    return n;
}

/* appends a NUL-terminated name to a double-NUL list */
static int lista(char *dest, int tam, int pos, const char *nome) {
    int n = (int)strlen(nome);
    if (pos + n + 2 > tam) return pos;
    memcpy(dest + pos, nome, n + 1);
    dest[pos + n + 1] = 0;
    return pos + n + 1;
}

int GetPrivateProfileString(const char *sec, const char *key, const char *def, char *ret, int size, const char *arq) {
    Linhas r = ler(arq);
    int dentro = 0, pos = 0, achou = 0, n = 0;
    char k[8192], *v;
    if (size > 0) ret[0] = 0;
    for (int i = 0; i < r.n && !achou; i++) {
        int s = secao(r.l[i], sec);
        if (s >= 0) {
            if (!sec) { char tmp[8192], *t; snprintf(tmp, sizeof tmp, "%s", apara(r.l[i]) + 1);
                        t = strchr(tmp, ']'); if (t) *t = 0; pos = lista(ret, size, pos, apara(tmp)); }
            dentro = s == 1 && sec;
            continue;
        }
        if (!dentro || !chave(r.l[i], k, sizeof k, &v)) continue;
        if (!key) { pos = lista(ret, size, pos, k); continue; }
        if (strcasecmp(k, key) == 0) {
            char val[8192], *t;
            snprintf(val, sizeof val, "%s", v);
            t = apara(val);
            size_t m = strlen(t);
            if (m >= 2 && (t[0] == '"' || t[0] == '\'') && t[m - 1] == t[0]) { t[m - 1] = 0; t++; }
            n = copiar(ret, size, t);
            achou = 1;
        }
    }
    liberar(&r);
    if (!sec || !key) return pos;
    if (!achou) {
        char d[8192];
        snprintf(d, sizeof d, "%s", def ? def : "");
        n = copiar(ret, size, apara(d));
    }
    return n;
}

long WritePrivateProfileString(const char *sec, const char *key, const char *val, const char *arq) {
    Linhas r = ler(arq);
    char k[8192], *c;
    int ini = -1, fim = r.n, linhaChave = -1, ins = -1;
    FILE *f;
    if (!sec) { liberar(&r); return 0; }
    for (int i = 0; i < r.n; i++) {
        int s = secao(r.l[i], sec);
        if (s == 1 && ini < 0) { ini = i; continue; }
        if (s >= 0 && ini >= 0) { fim = i; break; }
        if (ini >= 0 && key && linhaChave < 0 && chave(r.l[i], k, sizeof k, NULL) && strcasecmp(k, key) == 0) linhaChave = i;
    }
    if (ini >= 0) {                              /* a new key goes after the section's last line */
        ins = ini + 1;
        for (int j = ini + 1; j < fim; j++) if (strspn(r.l[j], " \t") < strlen(r.l[j])) ins = j + 1;
    }
    c = caminho(arq);
    f = fopen(c, "wb");
    free(c);
    if (!f) { liberar(&r); return 0; }
    for (int i = 0; i < r.n; i++) {
        if (!key && ini >= 0 && i >= ini && i < fim) continue;          /* section removed */
        if (i == linhaChave) { if (val) fprintf(f, "%s=%s\r\n", key, val); continue; }
        if (key && val && linhaChave < 0 && i == ins) fprintf(f, "%s=%s\r\n", key, val);
        fprintf(f, "%s\r\n", r.l[i]);
    }
    if (key && val && linhaChave < 0) {
        if (ini < 0) fprintf(f, "[%s]\r\n%s=%s\r\n", sec, key, val);
        else if (ins == r.n) fprintf(f, "%s=%s\r\n", key, val);
    }
    fclose(f);
    liberar(&r);
    return 1;
}
