/* Stand-in for LSE.dll's PronounceWord, which plays a word's clip from a sound dictionary (Sound*.dat):
 * Mono loads it as libLSE.dll.so from the program's folder. It reads the clip of pcmLen bytes at
 * oggBase + pcmPos of the dictionary file and hands it to a player program if the machine has one
 * (sound output is a device). Returns non-zero when the clip was read, 0 for a bad file or range. */
#include <spawn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/wait.h>

extern char **environ;

int PronounceWord(const char *dictFilename, unsigned int oggBase, unsigned int pcmPos, unsigned int pcmLen)
{
    char *path, *c, clip[] = "/tmp/memorizeit-clipXXXXXX";
    FILE *in;
    unsigned char *data;
    int fd, ok;
    long end;
    pid_t pid;
    char *argv[5];

    if (!dictFilename || pcmLen == 0) return 0;
    path = strdup(dictFilename);
    for (c = path; *c; c++) if (*c == '\\') *c = '/';
    in = fopen(path, "rb");
    free(path);
    if (!in) return 0;
    fseek(in, 0, SEEK_END);
    end = ftell(in);
    if ((unsigned long)oggBase + pcmPos + pcmLen > (unsigned long)end) { fclose(in); return 0; }
    data = malloc(pcmLen);
    fseek(in, (long)oggBase + pcmPos, SEEK_SET);
    ok = data && fread(data, 1, pcmLen, in) == pcmLen;
    fclose(in);
    if (ok && (fd = mkstemp(clip)) >= 0) {
        ok = write(fd, data, pcmLen) == (ssize_t)pcmLen;
        close(fd);
        /* the player (sox's play) runs in the background and the clip is removed after it */
        argv[0] = "sh"; argv[1] = "-c"; argv[2] = "(play -q \"$0\" 2>/dev/null; rm -f \"$0\") &"; argv[3] = clip; argv[4] = NULL;
        if (!ok || posix_spawnp(&pid, "sh", NULL, NULL, argv, environ) != 0)
            unlink(clip);
        else
            waitpid(pid, NULL, 0);
    }
    free(data);
    return ok;
}
