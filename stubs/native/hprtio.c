/* Stand-in for hprtio.dll, the printer port library that HPRTPrinter imports. The port setting
 * names a file: what is written to the port is appended to it, and a read returns what the reply
 * file beside it (the same name with ".reply") holds, or nothing. Every call returns 0 on success. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
    char path[1024];
    FILE *file;
} port_t;

int hprt_io_port_creator(port_t **handle, const char *setting)
{
    port_t *port = calloc(1, sizeof(port_t));
    if (port == NULL)
        return -1;
    strncpy(port->path, setting, sizeof(port->path) - 1);
    *handle = port;
    return 0;
}

int hprt_io_open(port_t *port)
{
    port->file = fopen(port->path, "ab");
    return port->file == NULL ? -2 : 0;
}

int hprt_io_close(port_t *port)
{
    if (port == NULL || port->file == NULL)
        return -3;
    fclose(port->file);
    port->file = NULL;
    return 0;
}

int hprt_io_port_destroy(port_t *port)
{
    free(port);
    return 0;
}

int hprt_io_write(port_t *port, const unsigned char *buf, int offset, int size, int *written)
{
    if (port == NULL || port->file == NULL)
        return -4;
    *written = (int)fwrite(buf + offset, 1, size, port->file);
    fflush(port->file);
    return *written == size ? 0 : -5;
}

int hprt_io_read(port_t *port, unsigned char *buf, int offset, int count, int *read)
{
    char reply[1040];
    FILE *file;
    *read = 0;
    if (port == NULL || port->file == NULL)
        return -6;
    snprintf(reply, sizeof(reply), "%s.reply", port->path);
    file = fopen(reply, "rb");
    if (file != NULL) {
        *read = (int)fread(buf + offset, 1, count, file);
        fclose(file);
    }
    return 0;
}
