/* Stand-in for DriverUninstall.dll. The printers are CUPS queues: UnInstallDriver removes the
 * named queue (0 on success), and GetDriverVersion gives the version text that the driver
 * installer recorded as the queue's description (0 on success). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/wait.h>

/* Printer names are passed as arguments, never through a shell. */
static FILE *run(const char *name, int *pid, char *const argv[])
{
    int fds[2];
    if (pipe(fds) != 0)
        return NULL;
    *pid = fork();
    if (*pid == 0) {
        dup2(fds[1], 1);
        close(fds[0]);
        setenv("LC_ALL", "C", 1);
        execvp(name, argv);
        _exit(127);
    }
    close(fds[1]);
    return fdopen(fds[0], "r");
}

static int finish(FILE *out, int pid)
{
    int status;
    fclose(out);
    waitpid(pid, &status, 0);
    return WIFEXITED(status) ? WEXITSTATUS(status) : -1;
}

int UnInstallDriver(const char *printer)
{
    char *const argv[] = { "lpadmin", "-x", (char *)printer, NULL };
    int pid;
    FILE *out = run("lpadmin", &pid, argv);
    return out == NULL ? -1 : finish(out, pid);
}

int GetDriverVersion(const char *printer, char *version, int len)
{
    char *const argv[] = { "lpstat", "-l", "-p", (char *)printer, NULL };
    char line[1024];
    int pid, found = -1;
    FILE *out = run("lpstat", &pid, argv);
    if (out == NULL)
        return -1;
    while (fgets(line, sizeof(line), out) != NULL) {
        char *text = strstr(line, "Description: ");
        if (text != NULL && found != 0) {
            text += strlen("Description: ");
            text[strcspn(text, "\n")] = '\0';
            snprintf(version, len, "%s", text);
            found = 0;
        }
    }
    return finish(out, pid) == 0 ? found : -1;
}
