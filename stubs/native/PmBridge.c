/* Stands for PmBridge.dll, the bridge to Planmeca Dimaxis (a host imaging program, absent here): a plain
   stand-in that records every call in $STANDIN_DIR/PmBridge/chamadas.log (default ~/standin) and keeps
   the patients it is handed in pacientes.txt there (id;family;first;birth;doctor). Until DxStart is
   called Dimaxis counts as not running (PMB_DX_NOT_RUNNING); image counts are the files found in
   imagens/<id>/ there. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdarg.h>
#include <dirent.h>
#include <sys/stat.h>

enum { OK = 0, NAO_RODANDO = 1, NAO_ACHADO = 3, FALHA_INSERIR = 4, NAO_PERMITIDO = 7 };
static int rodando = 0;

static const char *pasta(char *buf, size_t tam, const char *arq) {
    const char *raiz = getenv("STANDIN_DIR");
    char base[4096];
    if (raiz && *raiz) snprintf(base, sizeof base, "%s/PmBridge", raiz);
    else snprintf(base, sizeof base, "%s/standin/PmBridge", getenv("HOME") ? getenv("HOME") : "/tmp");
    for (char *p = base + 1; *p; p++) if (*p == '/') { *p = 0; mkdir(base, 0755); *p = '/'; }
    mkdir(base, 0755);
    snprintf(buf, tam, "%s/%s", base, arq);
    return buf;
}

static int registrar(int ret, const char *fmt, ...) {
    char p[4200]; FILE *f = fopen(pasta(p, sizeof p, "chamadas.log"), "a");
    va_list a;
    if (!f) return ret;
    va_start(a, fmt); vfprintf(f, fmt, a); va_end(a);
    fprintf(f, " -> %d\n", ret);
    fclose(f);
    return ret;
}

/* finds the patient line; copies the file without it into resto when resto is given */
static int achar(const char *id, char **resto) {
    char p[4200], l[4096]; int achou = 0; size_t n = 0;
    FILE *f = fopen(pasta(p, sizeof p, "pacientes.txt"), "r");
    if (resto) { *resto = malloc(1); (*resto)[0] = 0; }
    if (!f) return 0;
    while (fgets(l, sizeof l, f)) {
        size_t k = strcspn(l, ";");
        if (k == strlen(id) && strncmp(l, id, k) == 0) { achou = 1; continue; }
        if (resto) { *resto = realloc(*resto, n + strlen(l) + 1); strcpy(*resto + n, l); n += strlen(l); }
    }
    fclose(f);
    return achou;
}

static void gravar(const char *resto, const char **campos) {
    char p[4200]; FILE *f = fopen(pasta(p, sizeof p, "pacientes.txt"), "w");
    if (!f) return;
    fputs(resto, f);
    if (campos) fprintf(f, "%s;%s;%s;%s;%s\n", campos[0], campos[1], campos[2], campos[3], campos[4]);
    fclose(f);
}

static int imagens(const char *id) {
    char p[4200], rel[4096]; int n = 0; struct dirent *e; DIR *d;
    snprintf(rel, sizeof rel, "imagens/%s", id);
    if (!(d = opendir(pasta(p, sizeof p, rel)))) return 0;
    while ((e = readdir(d))) if (e->d_name[0] != '.') n++;
    closedir(d);
    return n;
}

long DxStart(void) { rodando = 1; return registrar(OK, "DxStart"); }

int DxSetWindowPlacement(long cmd) { return registrar(rodando ? OK : NAO_RODANDO, "DxSetWindowPlacement %ld", cmd); }

int DxSelectPatient(char *id, int *cnt) {
    int r = !rodando ? NAO_RODANDO : achar(id, NULL) ? OK : NAO_ACHADO;
    if (r == OK && cnt) *cnt = imagens(id);
    return registrar(r, "DxSelectPatient %s", id);
}

static int inserirOuAtualizar(int novo, char *id, char *fam, char *nome, char *nasc, char *dr) {
    char *resto; int existe; const char *c[] = {id, fam, nome, nasc, dr};
    if (!rodando) return NAO_RODANDO;
    existe = achar(id, &resto);
    if (existe == novo) { free(resto); return novo ? FALHA_INSERIR : NAO_ACHADO; }
    gravar(resto, c);
    free(resto);
    return OK;
}

int DxInsertPatient(char *id, char *fam, char *nome, char *nasc, char *dr) {
    return registrar(inserirOuAtualizar(1, id, fam, nome, nasc, dr), "DxInsertPatient %s;%s;%s;%s;%s", id, fam, nome, nasc, dr);
}

int DxUpdatePatient(char *id, char *fam, char *nome, char *nasc, char *dr) {
    return registrar(inserirOuAtualizar(0, id, fam, nome, nasc, dr), "DxUpdatePatient %s;%s;%s;%s;%s", id, fam, nome, nasc, dr);
}

int DxDeletePatient(char *id) {
    char *resto = NULL; int r;
    if (!rodando) r = NAO_RODANDO;
    else if (!achar(id, &resto)) r = NAO_ACHADO;
    else if (imagens(id) > 0) r = NAO_PERMITIDO;
    else { gravar(resto, NULL); r = OK; }
    free(resto);
    return registrar(r, "DxDeletePatient %s", id);
}
