/*
 * Stand-in for the Windows kernel32 library (a host's system API), for Mono on Linux.
 * Built with gcc into libkernel32.so beside the assemblies; Mono finds it for DllImport("kernel32").
 * Only the function the program runs: WritePrivateProfileString, the real write of an INI file.
 * Sections and keys are matched without regard to case, as Windows does.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* Is line "[section]"? Then 1 and *match tells whether it is the named section. */
static int section_line(const char *line, const char *section, int *match)
{
    char buf[1024], *name, *close;
    snprintf(buf, sizeof buf, "%s", line);
    name = trim(buf);
    if (*name != '[' || (close = strchr(name, ']')) == NULL)
        return 0;
    *close = '\0';
    *match = strcasecmp(trim(name + 1), section) == 0;
    return 1;
}

/* Is line "key=..." for the named key? */
static int key_line(const char *line, const char *key)
{
    char buf[1024], *eq;
    snprintf(buf, sizeof buf, "%s", line);
    if ((eq = strchr(buf, '=')) == NULL)
        return 0;
    *eq = '\0';
    return strcasecmp(trim(buf), key) == 0;
}

/*
 * Adds or replaces key=value in [section], making the file and the section when missing.
 * A NULL key removes the whole section, a NULL value removes the key.
 */
int WritePrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpString, const char *lpFileName)
{
    char line[1024];
    char **lines = NULL;
    size_t count = 0, i;
    int in_section = 0, written = 0, match;
    FILE *f;

    if (lpAppName == NULL || lpFileName == NULL)
        return 0;
    if ((f = fopen(lpFileName, "r")) != NULL) {
        while (fgets(line, sizeof line, f) != NULL) {
            line[strcspn(line, "\r\n")] = '\0';
            lines = realloc(lines, (count + 1) * sizeof *lines);
            lines[count++] = strdup(line);
        }
        fclose(f);
    }
    if ((f = fopen(lpFileName, "w")) == NULL)
        return 0;
    for (i = 0; i < count; i++) {
        if (section_line(lines[i], lpAppName, &match)) {
            if (in_section && !written && lpKeyName != NULL && lpString != NULL) {
                fprintf(f, "%s=%s\n", lpKeyName, lpString);
                written = 1;
            }
            in_section = match;
            if (match && lpKeyName == NULL)
                continue;
        } else if (in_section) {
            if (lpKeyName == NULL)
                continue;
            if (key_line(lines[i], lpKeyName)) {
                if (lpString != NULL && !written)
                    fprintf(f, "%s=%s\n", lpKeyName, lpString);
                written = 1;
                continue;
            }
        }
        fprintf(f, "%s\n", lines[i]);
    }
    if (!written && lpKeyName != NULL && lpString != NULL) {
        if (!in_section)
            fprintf(f, "[%s]\n", lpAppName);
        fprintf(f, "%s=%s\n", lpKeyName, lpString);
    }
    fclose(f);
    for (i = 0; i < count; i++)
        free(lines[i]);
    free(lines);
    return 1;
}
