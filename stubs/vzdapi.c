/*
 * Stand-in for vzdapi.dll, the VZones chat client's helper library, which these
 * machines lack. It is not the client: it keeps the client's chat window as a
 * text file, the transcript, named by the environment variable VZDAPI_CHAT, or
 * vzones-chat.txt in the working directory. Whoever appends lines to that file
 * plays the bingo host. Built with gcc into libvzdapi.so beside the program.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static const char *chat_path(void)
{
    const char *path = getenv("VZDAPI_CHAT");
    return path && *path ? path : "vzones-chat.txt";
}

/*
 * Mono hands a by-reference string over in UTF-8 and reads back as many bytes as the string
 * has characters, where the client's ANSI text had one byte a character. Where that count
 * ends inside a character's bytes, those bytes are blanked, so what is read back is whole.
 */
static void leave_readable(char *text)
{
    size_t bytes = strlen(text), chars = 0, lead, i;
    for (i = 0; i < bytes; i++)
        chars += (text[i] & 0xC0) != 0x80;
    for (lead = chars; lead > 0 && lead < bytes && (text[lead] & 0xC0) == 0x80; lead--)
        ;
    for (i = lead; i < chars; i++)
        text[i] = ' ';
}

/* Each message stands on a line of its own, as in a chat window, even where the last line has no break yet. */
static int append_line(const char *prefix, const char *avatar, char *text)
{
    FILE *chat = fopen(chat_path(), "a+b");
    int last = '\n';
    if (!chat)
        return 0;
    if (fseek(chat, -1, SEEK_END) == 0)
        last = fgetc(chat);
    fseek(chat, 0, SEEK_END);
    fprintf(chat, "%s%s%s: %s\r\n", last == '\n' ? "" : "\r\n", prefix, avatar, text);
    fclose(chat);
    leave_readable(text);
    return 1;
}

int DapiStart(char *appName)
{
    (void)appName;
    return 1;
}

int DapiStop(void)
{
    return 0;
}

int DapiIsVZThere(void)
{
    FILE *chat = fopen(chat_path(), "rb");
    if (!chat)
        return 0;
    fclose(chat);
    return 1;
}

/* The transcript's text, at most its last length-1 characters, in a string from malloc. */
char *DapiGetText(char *buffer, int length, int timeout)
{
    FILE *chat = fopen(chat_path(), "rb");
    long size = 0, keep;
    char *text;
    (void)buffer;
    (void)timeout;
    if (chat && fseek(chat, 0, SEEK_END) == 0)
        size = ftell(chat);
    keep = length > 0 && size > length - 1 ? length - 1 : size;
    text = malloc(keep + 1);
    if (keep > 0 && fseek(chat, size - keep, SEEK_SET) == 0)
        keep = (long)fread(text, 1, keep, chat);
    text[keep > 0 ? keep : 0] = '\0';
    if (chat)
        fclose(chat);
    return text;
}

int DapiESP(char *avatar, char *text, int timeout)
{
    int sent;
    (void)timeout;
    sent = append_line("ESP to ", avatar, text);
    leave_readable(avatar);
    return sent;
}

int DapiSpeak(char *text, int timeout)
{
    (void)timeout;
    return append_line("", "Me", text);
}

/* True when the button's number is listed in VZDAPI_BUTTONS, e.g. "10" or "3,10". */
int DapiIsButtonActive(short number)
{
    const char *list = getenv("VZDAPI_BUTTONS");
    char *end;
    while (list && *list)
    {
        long listed = strtol(list, &end, 10);
        if (end != list && listed == number)
            return 1;
        list = *end ? end + 1 : end;
    }
    return 0;
}
