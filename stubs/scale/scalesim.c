/* Stand-in for the bench scale on the serial port (a device): a simulator that writes the frames SerialDeviceReader
 * parses into one end of a socat pseudo-terminal pair (see scale.sh) and acts on the program's commands.
 *   load cell (InputDevice 0): "$LC:<net count>:<gross count>,<upper><lower>,\n" every period, the counts at
 *       -c counts per kg, the two sensor bits 0/1; on GETVERSIONINFO "V:<device title>,<serial number>\n";
 *   M1L (InputDevice 1): "<net weight, 3 decimals> kg\n" every period.
 * Commands (no terminator): START starts the frames, TARE takes the present load as tare, GETVERSIONINFO.
 * Standard input, one a line: a number puts that load (kg) on the scale; s1 / s2 pulse the upper / lower sensor;
 * q quits.
 * Usage: scalesim PORT [-m m1l|loadcell] [-l load kg] [-c counts per kg] [-p period ms] [-s serial number]
 * (M1L by default, as the program's InputDevice setting). */
#define _GNU_SOURCE
#include <errno.h>
#include <fcntl.h>
#include <math.h>
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

static int fd, m1l = 1, started, eof, pulse[2];
static double load, tare, cpk = 1000;
static const char *serial = "SN 20240117";

static void put(const char *text)
{
    if (write(fd, text, strlen(text)) < 0 && errno != EAGAIN)
        perror("scalesim: write");
}

static void command(const char *name)
{
    char text[128];
    if (!strcmp(name, "START"))
        started = 1;
    else if (!strcmp(name, "TARE"))
        tare = load;
    else {
        snprintf(text, sizeof text, "V:TapenScale LC-2000 load cell,%s\n", serial);
        put(text);
    }
    fprintf(stderr, "scalesim: %s (load %.3f kg, tare %.3f kg)\n", name, load, tare);
}

/* Takes the commands out of what the program wrote; keeps a tail that may be the start of one. */
static void commands(char *buf, size_t *len)
{
    static const char *names[] = { "GETVERSIONINFO", "START", "TARE" };
    for (;;) {
        char *first = NULL, *at;
        int which = 0;
        for (int i = 0; i < 3; i++)
            if ((at = memmem(buf, *len, names[i], strlen(names[i]))) && (!first || at < first))
                first = at, which = i;
        if (!first)
            break;
        command(names[which]);
        first += strlen(names[which]);
        *len -= first - buf;
        memmove(buf, first, *len);
    }
    if (*len > 16) {
        memmove(buf, buf + *len - 16, 16);
        *len = 16;
    }
}

static void frame(void)
{
    char text[128];
    if (m1l)
        snprintf(text, sizeof text, "%10.3f kg\n", load - tare);
    else
        snprintf(text, sizeof text, "$LC:%ld:%ld,%d%d,\n", lround((load - tare) * cpk), lround(load * cpk), pulse[0], pulse[1]);
    pulse[0] = pulse[1] = 0;
    put(text);
}

static void input(void)
{
    char line[64];
    if (!fgets(line, sizeof line, stdin)) {
        eof = 1; /* no more input: keep running with the present load */
        return;
    }
    if (line[0] == 'q')
        exit(0);
    if (line[0] == 's' && (line[1] == '1' || line[1] == '2'))
        pulse[line[1] - '1'] = 1;
    else if (line[0] != '\n')
        load = atof(line);
    fprintf(stderr, "scalesim: load %.3f kg\n", load);
}

int main(int argc, char **argv)
{
    int period = 100, opt;
    char buf[256];
    size_t len = 0;
    while ((opt = getopt(argc, argv, "m:l:c:p:s:")) != -1) {
        if (opt == 'm') m1l = strcmp(optarg, "loadcell") != 0;
        else if (opt == 'l') load = atof(optarg);
        else if (opt == 'c') cpk = atof(optarg);
        else if (opt == 'p') period = atoi(optarg);
        else if (opt == 's') serial = optarg;
        else return 2;
    }
    if (optind >= argc) {
        fprintf(stderr, "usage: scalesim PORT [-m m1l|loadcell] [-l load] [-c counts/kg] [-p ms] [-s serial]\n");
        return 2;
    }
    if ((fd = open(argv[optind], O_RDWR | O_NOCTTY | O_NONBLOCK)) < 0) {
        perror(argv[optind]);
        return 1;
    }
    fprintf(stderr, "scalesim: %s on %s, load %.3f kg\n", m1l ? "M1L" : "load cell", argv[optind], load);
    struct timespec next, now;
    clock_gettime(CLOCK_MONOTONIC, &next);
    for (;;) {
        struct pollfd p[2] = { { fd, POLLIN, 0 }, { eof ? -1 : 0, POLLIN, 0 } };
        clock_gettime(CLOCK_MONOTONIC, &now);
        long wait = (next.tv_sec - now.tv_sec) * 1000 + (next.tv_nsec - now.tv_nsec) / 1000000;
        if (poll(p, 2, wait > 0 ? wait : 0) > 0) {
            if (p[0].revents & (POLLHUP | POLLERR)) {
                fprintf(stderr, "scalesim: the port is gone\n");
                return 1;
            }
            if (p[0].revents & POLLIN) {
                ssize_t n = read(fd, buf + len, sizeof buf - len - 1);
                if (n > 0) {
                    len += n;
                    commands(buf, &len);
                }
            }
            if (p[1].revents & (POLLIN | POLLHUP))
                input();
            continue;
        }
        if (started)
            frame();
        next.tv_nsec += period * 1000000L;
        next.tv_sec += next.tv_nsec / 1000000000L;
        next.tv_nsec %= 1000000000L;
    }
}
