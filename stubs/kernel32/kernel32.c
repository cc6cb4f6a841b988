/*
 * Stand-in for the INI functions of the Windows kernel32 library, which src/IniFiles.cs imports
 * with DllImport("kernel32"). Built as libkernel32.so, where Mono finds it. An INI file is a text
 * file of "[section]" lines and "key=value" lines; sections and keys match without regard to case.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

/* Reads the whole file; returns an empty text when it can't be read. */
static char *read_all(const char *path)
{
    FILE *f = fopen(path, "rb");
    long n = 0;
    char *text;
    if (f != NULL)
    {
        fseek(f, 0, SEEK_END);
        n = ftell(f);
        fseek(f, 0, SEEK_SET);
    }
    text = calloc(n + 1, 1);
    if (f != NULL)
    {
        n = (long)fread(text, 1, n, f);
        text[n] = '\0';
        fclose(f);
    }
    return text;
}

/* Copies the line at p, less its end and the blanks around it, into out. */
static const char *next_line(const char *p, char *out, size_t size)
{
    const char *end = strchr(p, '\n');
    size_t len;
    if (end == NULL)
        end = p + strlen(p);
    while (p < end && isspace((unsigned char)*p))
        p++;
    len = end - p;
    while (len > 0 && isspace((unsigned char)p[len - 1]))
        len--;
    if (len >= size)
        len = size - 1;
    memcpy(out, p, len);
    out[len] = '\0';
    return *end ? end + 1 : end;
}

/* Tells whether line is "[section]". */
static int is_section(const char *line, const char *section)
{
    size_t len = strlen(line);
    return line[0] == '[' && len >= 2 && line[len - 1] == ']' && len - 2 == strlen(section)
        && strncasecmp(line + 1, section, len - 2) == 0;
}

/* Returns the value of line when it is "key=value", else NULL. */
static const char *key_value(const char *line, const char *key)
{
    const char *eq = strchr(line, '=');
    size_t len;
    if (line[0] == '[' || eq == NULL)
        return NULL;
    len = eq - line;
    while (len > 0 && isspace((unsigned char)line[len - 1]))
        len--;
    if (len != strlen(key) || strncasecmp(line, key, len) != 0)
        return NULL;
    eq++;
    while (isspace((unsigned char)*eq))
        eq++;
    return eq;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
    char *buffer, int size, const char *path)
{
    char *text = read_all(path);
    const char *p = text;
    const char *found = def != NULL ? def : "";
    char line[4096];
    int in_section = 0;
    int len;
    while (*p)
    {
        p = next_line(p, line, sizeof line);
        if (line[0] == '[')
            in_section = is_section(line, section);
        else if (in_section && key_value(line, key) != NULL)
        {
            found = key_value(line, key);
            break;
        }
    }
    len = (int)strlen(found);
    if (size <= 0)
        len = 0;
    else if (len > size - 1)
        len = size - 1;
    memcpy(buffer, found, len);
    if (size > 0)
        buffer[len] = '\0';
    free(text);
    return len;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value,
    const char *path)
{
    char *text = read_all(path);
    const char *p = text;
    const char *start;
    const char *insert = NULL;
    const char *skip = NULL;
    char line[4096];
    int in_section = 0;
    FILE *f;
    if (value == NULL)
        value = "";
    while (*p)
    {
        start = p;
        p = next_line(p, line, sizeof line);
        if (line[0] == '[')
            in_section = is_section(line, section);
        if (in_section && key_value(line, key) != NULL)
        {
            insert = start;
            skip = p;
            break;
        }
        if (in_section && line[0] != '\0')
            insert = p;
    }
    f = fopen(path, "wb");
    if (f == NULL)
    {
        free(text);
        return 0;
    }
    if (insert == NULL)
    {
        fputs(text, f);
        if (text[0] != '\0' && text[strlen(text) - 1] != '\n')
            fputs("\n", f);
        fprintf(f, "[%s]\n%s=%s\n", section, key, value);
    }
    else
    {
        fwrite(text, 1, insert - text, f);
        if (insert > text && insert[-1] != '\n')
            fputs("\n", f);
        fprintf(f, "%s=%s\n", key, value);
        fputs(skip != NULL ? skip : insert, f);
    }
    fclose(f);
    free(text);
    return 1;
}
