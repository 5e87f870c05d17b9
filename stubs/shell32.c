/*
 * Stand-in for Windows' shell32.dll (ShellExecute), built into libshell32.so beside
 * CalculatorGUI.exe so that Mono finds it for [DllImport("shell32.dll")] off Windows.
 * It opens a web address or a local document with xdg-open where that is installed.
 */
#include <spawn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

extern char **environ;

int ShellExecute(int hwnd, const char *op, const char *file, const char *params, const char *dir, int show)
{
    char target[4096];
    char *argv[3];
    pid_t pid;
    size_t i;

    (void)hwnd; (void)params; (void)dir; (void)show;
    if (file == NULL)
        return 2;
    snprintf(target, sizeof target, "%s", file);
    for (i = 0; target[i] != '\0'; i++)
        if (target[i] == '\\')
            target[i] = '/';
    /* A local file that is not there: ERROR_FILE_NOT_FOUND. */
    if (strstr(target, "://") == NULL && access(target, F_OK) != 0)
        return 2;
    fprintf(stderr, "ShellExecute: %s %s\n", op ? op : "", target);
    if (system("command -v xdg-open >/dev/null 2>&1") == 0) {
        argv[0] = "xdg-open";
        argv[1] = target;
        argv[2] = NULL;
        posix_spawnp(&pid, "xdg-open", NULL, NULL, argv, environ);
    }
    return 42;
}
