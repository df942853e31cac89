/*
 * Stand-in for the INI profile functions of Windows' kernel32.dll (GetPrivateProfileInt,
 * GetPrivateProfileString, WritePrivateProfileString), which CheckIni calls through DllImport.
 * Mono loads this library for "kernel32" and "Kernel32.dll" through the dllmap in DradaRel.exe.config.
 * A Windows path "C:\dir\file" is kept under $HOME/.drives/C/dir/file, the folders made as needed.
 * The file is read and written as Windows does: "[section]" lines and "key=value" lines.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

#define LINE 1024

static void unix_path(const char *win, char *out, size_t n)
{
    char *p;
    if (isalpha((unsigned char)win[0]) && win[1] == ':')
        snprintf(out, n, "%s/.drives/%c%s", getenv("HOME") ? getenv("HOME") : "/tmp", toupper((unsigned char)win[0]), win + 2);
    else
        snprintf(out, n, "%s", win);
    for (p = out; *p; p++)
        if (*p == '\\') *p = '/';
}

static void trim(char *s)
{
    size_t n = strlen(s);
    while (n > 0 && isspace((unsigned char)s[n - 1])) s[--n] = 0;
}

/* Finds key in section; copies its value to out and returns 1, or returns 0. */
static int find(const char *file, const char *section, const char *key, char *out, size_t n)
{
    char path[LINE], line[LINE];
    int in = 0;
    FILE *f;
    unix_path(file, path, sizeof path);
    if (!(f = fopen(path, "r"))) return 0;
    while (fgets(line, sizeof line, f)) {
        char *eq;
        trim(line);
        if (line[0] == '[') {
            char *end = strchr(line, ']');
            if (end) *end = 0;
            in = strcasecmp(line + 1, section) == 0;
        } else if (in && (eq = strchr(line, '='))) {
            *eq = 0;
            if (strcasecmp(line, key) == 0) {
                snprintf(out, n, "%s", eq + 1);
                fclose(f);
                return 1;
            }
        }
    }
    fclose(f);
    return 0;
}

unsigned int GetPrivateProfileInt(const char *section, const char *key, int def, const char *file)
{
    char value[LINE];
    return find(file, section, key, value, sizeof value) ? (unsigned int)atoi(value) : (unsigned int)def;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *out, int size, const char *file)
{
    if (!find(file, section, key, out, size))
        snprintf(out, size, "%s", def ? def : "");
    return (int)strlen(out);
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    char path[LINE], line[LINE], *text = NULL, *p;
    size_t len = 0;
    int in = 0, done = 0;
    FILE *f, *o;
    unix_path(file, path, sizeof path);
    for (p = strchr(path + 1, '/'); p; p = strchr(p + 1, '/')) {
        *p = 0;
        mkdir(path, 0777);
        *p = '/';
    }
    if ((f = fopen(path, "r"))) {
        fseek(f, 0, SEEK_END);
        len = (size_t)ftell(f);
        rewind(f);
        text = calloc(len + 1, 1);
        len = fread(text, 1, len, f);
        fclose(f);
    }
    if (!(o = fopen(path, "w"))) { free(text); return 0; }
    for (p = text ? strtok(text, "\n") : NULL; p; p = strtok(NULL, "\n")) {
        char *eq;
        snprintf(line, sizeof line, "%s", p);
        trim(line);
        if (line[0] == '[') {
            if (in && !done) { fprintf(o, "%s=%s\n", key, value); done = 1; }
            *strchrnul(line, ']') = 0;
            in = strcasecmp(line + 1, section) == 0;
            fprintf(o, "%s]\n", line);
            continue;
        }
        if (in && (eq = strchr(line, '=')) && (size_t)(eq - line) == strlen(key) && strncasecmp(line, key, eq - line) == 0) {
            fprintf(o, "%s=%s\n", key, value);
            done = 1;
            continue;
        }
        fprintf(o, "%s\n", line);
    }
    if (!done) {
        if (!in) fprintf(o, "[%s]\n", section);
        fprintf(o, "%s=%s\n", key, value);
    }
    fclose(o);
    free(text);
    return 1;
}
