/* Stand-in for kernel32's profile calls (not part of the program): GetPrivateProfileStringA and
   WritePrivateProfileStringA over an INI file of [section] headers and key=value lines, as ReadINI
   and WriteINI in Form1 call them through DllImport("kernel32"). Mono loads it as libkernel32.so. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* 1 for the header of section, 0 for another header, -1 for any other line. */
static int header(const char *line, const char *section)
{
	const char *end;
	while (isspace((unsigned char) *line))
		line++;
	if (*line != '[' || !(end = strchr(line, ']')))
		return -1;
	return (size_t) (end - line - 1) == strlen(section) && strncasecmp(line + 1, section, end - line - 1) == 0;
}

/* The value of a key=value line for key, else NULL. */
static const char *value_of(const char *line, const char *key)
{
	const char *equals = strchr(line, '='), *end = equals;
	if (!equals)
		return NULL;
	while (isspace((unsigned char) *line))
		line++;
	while (end > line && isspace((unsigned char) end[-1]))
		end--;
	if ((size_t) (end - line) != strlen(key) || strncasecmp(line, key, end - line) != 0)
		return NULL;
	for (equals++; *equals == ' ' || *equals == '\t'; equals++)
		;
	return equals;
}

int GetPrivateProfileStringA(const char *section, const char *key, const char *fallback, char *buffer, int size, const char *file)
{
	char line[4096];
	const char *value = NULL;
	size_t length;
	int in_section = 0, kind;
	FILE *f = fopen(file, "r");
	while (f && !value && fgets(line, sizeof line, f))
	{
		if ((kind = header(line, section)) >= 0)
			in_section = kind;
		else if (in_section)
			value = value_of(line, key);
	}
	if (!value)
		value = fallback;
	length = strcspn(value, "\r\n");
	while (length > 0 && isspace((unsigned char) value[length - 1]))
		length--;
	if (length > (size_t) size - 1)
		length = size - 1;
	memcpy(buffer, value, length);
	buffer[length] = '\0';
	if (f)
		fclose(f);
	return (int) length;
}

int WritePrivateProfileStringA(const char *section, const char *key, const char *value, const char *file)
{
	char *text = NULL, *line, *next;
	long size = 0;
	int in_section = 0, found = 0, done = 0, kind;
	FILE *f = fopen(file, "r");
	if (f)
	{
		fseek(f, 0, SEEK_END);
		size = ftell(f);
		rewind(f);
		text = malloc(size + 1);
		size = (long) fread(text, 1, size, f);
		text[size] = '\0';
		fclose(f);
	}
	if (!(f = fopen(file, "w")))
	{
		free(text);
		return 0;
	}
	for (line = text; line && line < text + size; line = next)
	{
		if ((next = strchr(line, '\n')))
			*next++ = '\0';
		kind = header(line, section);
		/* The key is set in place, or added at the end of its section. */
		if (in_section && !done && (kind >= 0 || value_of(line, key)))
		{
			fprintf(f, "%s=%s\n", key, value);
			done = 1;
			if (kind < 0)
				continue;
		}
		if (kind >= 0)
			found |= in_section = kind;
		fprintf(f, "%s\n", line);
	}
	if (!done)
	{
		if (!found)
			fprintf(f, "[%s]\n", section);
		fprintf(f, "%s=%s\n", key, value);
	}
	free(text);
	return fclose(f) == 0;
}
