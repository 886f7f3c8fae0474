/*
 * Stand-in for the desktop's "open with the associated program", preloaded into the mono
 * process only (LD_PRELOAD, set by the start command). Mono's Process.Start first tries to run
 * a file or URL itself and, on this build, gives up with that failure instead of handing it to
 * xdg-open. Here that first attempt is let through for a URL ("scheme://...") or a readable
 * file that is not a program, and when Mono then executes that path, xdg-open is run with the
 * path as its one argument instead. Paths written with backslashes are read as the file they
 * name, also where one is handed to a program that is started (a second WTE.exe).
 * stubs/opener/xdg-open is the opener the start command puts first on PATH.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/stat.h>

static int (*real_access)(const char *, int);
static int (*real_execve)(const char *, char *const[], char *const[]);
static int (*real_stat)(const char *, struct stat *);

/* The URL inside a path such as "/cwd/http://host/page", or NULL. */
static const char *url_in(const char *path)
{
    const char *sep = strstr(path, "://");
    const char *start = sep;
    if (sep == NULL)
        return NULL;
    while (start > path && (isalnum((unsigned char)start[-1]) || strchr("+.-", start[-1]) != NULL))
        start--;
    return start < sep ? start : NULL;
}

/* The path with backslashes turned into slashes, in buffer. */
static const char *slashed(const char *path, char *buffer, size_t size)
{
    snprintf(buffer, size, "%s", path);
    for (char *p = buffer; *p; p++)
        if (*p == '\\')
            *p = '/';
    return buffer;
}

/* A readable regular file that is neither executable nor a Windows program (MZ). */
static const char *document(const char *path, char *buffer, size_t size)
{
    struct stat st;
    char head[2] = { 0, 0 };
    FILE *file;
    const char *real = slashed(path, buffer, size);
    if (stat(real, &st) != 0 || !S_ISREG(st.st_mode) || real_access(real, X_OK) == 0)
        return NULL;
    if ((file = fopen(real, "rb")) == NULL)
        return NULL;
    size_t read = fread(head, 1, 2, file);
    fclose(file);
    return read == 2 && head[0] == 'M' && head[1] == 'Z' ? NULL : real;
}

int access(const char *path, int mode)
{
    char buffer[4096];
    if (real_access == NULL)
        real_access = (int (*)(const char *, int))dlsym(RTLD_NEXT, "access");
    if (url_in(path) != NULL || ((mode & X_OK) && document(path, buffer, sizeof buffer) != NULL))
        return 0;
    return real_access(path, mode);
}

/* A URL passes for a regular file, so that Mono goes on to execute it. */
int stat(const char *path, struct stat *st)
{
    if (real_stat == NULL)
        real_stat = (int (*)(const char *, struct stat *))dlsym(RTLD_NEXT, "stat");
    if (url_in(path) != NULL) {
        memset(st, 0, sizeof *st);
        st->st_mode = S_IFREG | 0644;
        return 0;
    }
    return real_stat(path, st);
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    char buffer[4096];
    const char *target = NULL;
    if (real_access == NULL)
        real_access = (int (*)(const char *, int))dlsym(RTLD_NEXT, "access");
    if (real_execve == NULL)
        real_execve = (int (*)(const char *, char *const[], char *const[]))dlsym(RTLD_NEXT, "execve");
    target = url_in(path) != NULL ? url_in(path) : document(path, buffer, sizeof buffer);
    if (target == NULL) {
        /* A program started with a backslash path gets the file it names as its argument. */
        char **args = (char **)argv;
        struct stat st;
        for (int i = 1; args[i] != NULL; i++) {
            if (strchr(args[i], '\\') != NULL && stat(slashed(args[i], buffer, sizeof buffer), &st) == 0)
                args[i] = strdup(buffer);
        }
        return real_execve(path, argv, envp);
    }
    {
        char *const opener[] = { "xdg-open", (char *)target, NULL };
        unsetenv("LD_PRELOAD");
        execvp("xdg-open", opener);
        return -1;
    }
}
