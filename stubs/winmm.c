/* Stand-in for Windows' winmm.dll on Linux, built into libwinmm.so beside CSMP.exe.
 * It offers mciSendString alone, for the commands that CSMP_Library.player sends: open (type
 * mpegvideo, alias), set time format milliseconds, status length / position / volume, play,
 * pause, stop, seek to, setaudio volume to, close. It plays no sound: the position runs by the
 * clock while playing and stops at the length, which it reads from the file itself (WAV, MP3,
 * FLAC, Ogg Vorbis). Errors are MCI's numbers. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

#define MCIERR_BASE 256
#define MCIERR_UNRECOGNIZED_KEYWORD (MCIERR_BASE + 3)
#define MCIERR_UNRECOGNIZED_COMMAND (MCIERR_BASE + 5)
#define MCIERR_INVALID_DEVICE_NAME (MCIERR_BASE + 7)
#define MCIERR_OUT_OF_MEMORY (MCIERR_BASE + 8)
#define MCIERR_MISSING_PARAMETER (MCIERR_BASE + 17)
#define MCIERR_FILE_NOT_FOUND (MCIERR_BASE + 19)
#define MCIERR_DUPLICATE_ALIAS (MCIERR_BASE + 33)
#define MCIERR_INVALID_FILE (MCIERR_BASE + 40)

typedef struct {
    int used;
    char alias[128];
    long length, base; /* ms; base is the position when playback last started or stopped */
    double started;
    int playing, volume;
} device;

static device devices[16];

static double now_ms(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec * 1000.0 + t.tv_nsec / 1e6;
}

static long position(device *d)
{
    if (d->playing) {
        long p = d->base + (long)(now_ms() - d->started);
        if (p < d->length)
            return p;
        d->base = d->length;
        d->playing = 0;
    }
    return d->base;
}

static uint32_t le32(const unsigned char *p) { return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24; }

static long id3_size(const unsigned char *b, long n)
{
    if (n < 10 || memcmp(b, "ID3", 3))
        return 0;
    return 10 + ((b[6] & 0x7f) << 21 | (b[7] & 0x7f) << 14 | (b[8] & 0x7f) << 7 | (b[9] & 0x7f)) + (b[5] & 0x10 ? 10 : 0);
}

static long wav_length(const unsigned char *b, long n)
{
    uint32_t byte_rate = 0;
    long pos = 12;
    while (pos + 8 <= n) {
        uint32_t size = le32(b + pos + 4);
        if (!memcmp(b + pos, "fmt ", 4) && pos + 20 <= n)
            byte_rate = le32(b + pos + 16);
        else if (!memcmp(b + pos, "data", 4) && byte_rate) {
            if (size > (uint32_t)(n - pos - 8))
                size = n - pos - 8;
            return (long)(size * 1000.0 / byte_rate);
        }
        pos += 8 + (long)size + (size & 1);
    }
    return -1;
}

static long flac_length(const unsigned char *b, long n)
{
    const unsigned char *d = b + 8; /* STREAMINFO, the first metadata block */
    if (n < 26)
        return -1;
    uint32_t rate = d[10] << 12 | d[11] << 4 | d[12] >> 4;
    uint64_t samples = (uint64_t)(d[13] & 0x0f) << 32 | (uint32_t)d[14] << 24 | d[15] << 16 | d[16] << 8 | d[17];
    return rate ? (long)(samples * 1000 / rate) : -1;
}

static long ogg_length(const unsigned char *b, long n)
{
    long packet = 27 + (n > 26 ? b[26] : 0);
    if (packet + 16 > n || memcmp(b + packet, "\001vorbis", 7))
        return -1;
    uint32_t rate = le32(b + packet + 12);
    for (long pos = n - 14; pos >= 0; pos--)
        if (!memcmp(b + pos, "OggS", 4)) {
            uint64_t granule = le32(b + pos + 6) | (uint64_t)le32(b + pos + 10) << 32;
            return rate ? (long)(granule * 1000 / rate) : -1;
        }
    return -1;
}

/* Adds up the MPEG audio frames, so that variable bit rates come out right. */
static long mp3_length(const unsigned char *b, long n)
{
    static const int kbps[5][15] = {
        {0, 32, 64, 96, 128, 160, 192, 224, 256, 288, 320, 352, 384, 416, 448}, /* MPEG-1 layer I */
        {0, 32, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320, 384},    /* MPEG-1 layer II */
        {0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320},     /* MPEG-1 layer III */
        {0, 32, 48, 56, 64, 80, 96, 112, 128, 144, 160, 176, 192, 224, 256},    /* MPEG-2 and 2.5 layer I */
        {0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160},         /* MPEG-2 and 2.5 layers II, III */
    };
    static const int rates[3][3] = {{44100, 48000, 32000}, {22050, 24000, 16000}, {11025, 12000, 8000}};
    long pos = id3_size(b, n), frames = 0;
    double ms = 0;
    while (pos + 4 <= n) {
        int version = b[pos + 1] >> 3 & 3, layer = 4 - (b[pos + 1] >> 1 & 3);
        int bitrate_index = b[pos + 2] >> 4, rate_index = b[pos + 2] >> 2 & 3, padding = b[pos + 2] >> 1 & 1;
        if (b[pos] != 0xff || (b[pos + 1] & 0xe0) != 0xe0 || version == 1 || layer == 4 || bitrate_index == 0 ||
            bitrate_index == 15 || rate_index == 3) {
            if (frames)
                break;
            pos++;
            continue;
        }
        int mpeg1 = version == 3;
        long bitrate = kbps[mpeg1 ? layer - 1 : layer == 1 ? 3 : 4][bitrate_index] * 1000L;
        int rate = rates[mpeg1 ? 0 : version == 2 ? 1 : 2][rate_index];
        int samples = layer == 1 ? 384 : layer == 3 && !mpeg1 ? 576 : 1152;
        ms += samples * 1000.0 / rate;
        frames++;
        pos += layer == 1 ? (12 * bitrate / rate + padding) * 4 : samples / 8 * bitrate / rate + padding;
    }
    return frames ? (long)ms : -1;
}

/* The length in ms, MCIERR_FILE_NOT_FOUND as its negative, or -MCIERR_INVALID_FILE. */
static long media_length(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f)
        return -MCIERR_FILE_NOT_FOUND;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    unsigned char *b = malloc(n > 0 ? n : 1);
    if (!b || fread(b, 1, n, f) != (size_t)n) {
        fclose(f);
        free(b);
        return -MCIERR_INVALID_FILE;
    }
    fclose(f);
    long skip = id3_size(b, n), length = -1;
    if (n >= 12 && !memcmp(b, "RIFF", 4) && !memcmp(b + 8, "WAVE", 4))
        length = wav_length(b, n);
    else if (n >= skip + 4 && !memcmp(b + skip, "fLaC", 4))
        length = flac_length(b + skip, n - skip);
    else if (n >= 4 && !memcmp(b, "OggS", 4))
        length = ogg_length(b, n);
    else
        length = mp3_length(b, n);
    free(b);
    return length < 0 ? -MCIERR_INVALID_FILE : length;
}

static device *find(const char *alias)
{
    for (int i = 0; i < 16; i++)
        if (devices[i].used && !strcasecmp(devices[i].alias, alias))
            return &devices[i];
    return NULL;
}

static int open_device(char **tok, int count)
{
    const char *alias = NULL;
    for (int i = 2; i + 1 < count; i++)
        if (!strcasecmp(tok[i], "alias"))
            alias = tok[i + 1];
    if (!alias)
        return MCIERR_MISSING_PARAMETER;
    if (find(alias))
        return MCIERR_DUPLICATE_ALIAS;
    device *d = NULL;
    for (int i = 0; i < 16 && !d; i++)
        if (!devices[i].used)
            d = &devices[i];
    if (!d)
        return MCIERR_OUT_OF_MEMORY;
    long length = media_length(tok[1]);
    if (length < 0)
        return (int)-length;
    memset(d, 0, sizeof *d);
    d->used = 1;
    snprintf(d->alias, sizeof d->alias, "%s", alias);
    d->length = length;
    d->volume = 1000;
    return 0;
}

unsigned int mciSendString(const char *command, char *answer, unsigned int answer_length, void *callback)
{
    char line[4096], *tok[16];
    int count = 0;
    (void)callback;
    snprintf(line, sizeof line, "%s", command ? command : "");
    for (char *s = line; *s && count < 16;) {
        if (*s == ' ') {
            s++;
            continue;
        }
        char end = *s == '"' ? '"' : ' ';
        if (end == '"')
            s++;
        tok[count++] = s;
        while (*s && *s != end)
            s++;
        if (*s)
            *s++ = 0;
    }
    if (answer && answer_length)
        answer[0] = 0;
    if (count < 2)
        return MCIERR_UNRECOGNIZED_COMMAND;
    if (!strcasecmp(tok[0], "open"))
        return open_device(tok, count);
    device *d = find(tok[1]);
    if (!d)
        return MCIERR_INVALID_DEVICE_NAME;
    long value = -1;
    if (!strcasecmp(tok[0], "close"))
        d->used = 0;
    else if (!strcasecmp(tok[0], "set"))
        return count == 5 && !strcasecmp(tok[4], "milliseconds") ? 0 : MCIERR_UNRECOGNIZED_KEYWORD;
    else if (!strcasecmp(tok[0], "play")) {
        d->base = position(d);
        d->started = now_ms();
        d->playing = d->base < d->length;
    } else if (!strcasecmp(tok[0], "pause") || !strcasecmp(tok[0], "stop")) {
        d->base = position(d);
        d->playing = 0;
    } else if (!strcasecmp(tok[0], "seek") && count == 4 && !strcasecmp(tok[2], "to")) {
        long to = atol(tok[3]);
        d->base = to < 0 ? 0 : to > d->length ? d->length : to;
        d->playing = 0;
    } else if (!strcasecmp(tok[0], "setaudio") && count == 5 && !strcasecmp(tok[2], "volume"))
        d->volume = atoi(tok[4]);
    else if (!strcasecmp(tok[0], "status") && count == 3) {
        if (!strcasecmp(tok[2], "length"))
            value = d->length;
        else if (!strcasecmp(tok[2], "position"))
            value = position(d);
        else if (!strcasecmp(tok[2], "volume"))
            value = d->volume;
        else
            return MCIERR_UNRECOGNIZED_KEYWORD;
    } else
        return MCIERR_UNRECOGNIZED_COMMAND;
    if (value >= 0 && answer && answer_length)
        snprintf(answer, answer_length, "%ld", value);
    return 0;
}
