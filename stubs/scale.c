/* Stand-in for a weighing scale on RS-232 (a device is not rebuilt here): opens the serial
 * port it is given and answers the upload commands UPL INF, UPL MAC, UPL REP <from FID>,
 * UPL PLU <n> and UPL END from the lines of a TMS file. Every answer is a line of the file:
 *   INF      the INA and INF lines, then END
 *   MAC      the MAC line, then END
 *   REP n    each record (REP, its RES lines, REE) whose FID (REP field 7) is n or more, then END
 *   PLU n    the PLU line whose PLU number (field 1) is n, then END
 *   END      no answer
 * Lines are tab-separated; each answer line ends as the request did ("\n" or "\r\n").
 * Usage: scale <port> <file.tms>   (ends when the port closes) */
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

static char **lines;
static int count, cap;

/* Whether the line's first field is tag. */
static int is(const char *line, const char *tag)
{
    size_t n = strlen(tag);
    return strncmp(line, tag, n) == 0 && (line[n] == '\t' || line[n] == '\0');
}

/* Field n of a tab-separated line as a number (0 when missing). */
static long field(const char *line, int n)
{
    for (; n > 0 && line; n--)
        if ((line = strchr(line, '\t')))
            line++;
    return line ? atol(line) : 0;
}

int main(int argc, char **argv)
{
    if (argc != 3) {
        fprintf(stderr, "usage: %s <port> <file.tms>\n", argv[0]);
        return 2;
    }
    FILE *tms = fopen(argv[2], "rb");
    if (!tms) {
        perror(argv[2]);
        return 1;
    }
    char *line = NULL;
    size_t size = 0;
    ssize_t len;
    while ((len = getline(&line, &size, tms)) >= 0) {
        if (count == cap && !(lines = realloc(lines, (cap = cap ? 2 * cap : 256) * sizeof *lines)))
            return 1;
        while (len > 0 && (line[len - 1] == '\n' || line[len - 1] == '\r'))
            line[--len] = '\0';
        lines[count++] = strdup(line);
    }
    fclose(tms);

    int fd = open(argv[1], O_RDWR | O_NOCTTY);
    if (fd < 0) {
        perror(argv[1]);
        return 1;
    }
    struct termios tio;
    if (tcgetattr(fd, &tio) == 0) {
        cfmakeraw(&tio);
        tcsetattr(fd, TCSANOW, &tio);
    }
    FILE *in = fdopen(fd, "rb"), *out = fdopen(dup(fd), "wb");

    while ((len = getline(&line, &size, in)) >= 0) {
        const char *eol = len > 1 && line[len - 2] == '\r' ? "\r\n" : "\n";
        line[strcspn(line, "\r\n")] = '\0';
        if (!is(line, "UPL"))
            continue;
        const char *cmd = line + 4;
        if (is(cmd, "END"))
            continue;
        long n = field(cmd, 1);
        int on = 0;
        for (int i = 0; i < count; i++) {
            const char *l = lines[i];
            if (is(cmd, "REP") && is(l, "REP"))
                on = field(l, 7) >= n;
            if (is(cmd, "INF") ? is(l, "INA") || is(l, "INF")
                : is(cmd, "MAC") ? is(l, "MAC")
                : is(cmd, "PLU") ? is(l, "PLU") && field(l, 1) == n
                : is(cmd, "REP") && on && (is(l, "REP") || is(l, "RES") || is(l, "REE")))
                fprintf(out, "%s%s", l, eol);
        }
        fprintf(out, "END%s", eol);
        fflush(out);
    }
    return 0;
}
