/*
 * Stand-in for the Windows library NetApi32, for running NetSend Plus off Windows.
 * It exports NetMessageBufferSend only, and does what the messenger service does with a
 * message that reaches this machine: it appends the sender's name, the recipient's name and
 * the message text (as UTF-8) to Messenger.txt in the current directory. It returns 0
 * (NERR_Success) once that is written, else the error number of the failed write.
 * Names are addresses of zero-terminated UTF-16 text; the message is a UTF-16 buffer of
 * buflen bytes.
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>

/* Writes count UTF-16 units (or up to the terminating zero when count is -1) as UTF-8. */
static void put_utf16(FILE *out, const uint16_t *text, long long count)
{
	long long i;
	for (i = 0; text && (count < 0 ? text[i] != 0 : i < count); i++) {
		uint32_t c = text[i];
		if (c >= 0xD800 && c < 0xDC00 && (count < 0 || i + 1 < count)
			&& text[i + 1] >= 0xDC00 && text[i + 1] < 0xE000) {
			c = 0x10000 + ((c - 0xD800) << 10) + (text[i + 1] - 0xDC00);
			i++;
		}
		if (c < 0x80) {
			fputc((int)c, out);
		} else if (c < 0x800) {
			fputc(0xC0 | (c >> 6), out);
			fputc(0x80 | (c & 0x3F), out);
		} else if (c < 0x10000) {
			fputc(0xE0 | (c >> 12), out);
			fputc(0x80 | ((c >> 6) & 0x3F), out);
			fputc(0x80 | (c & 0x3F), out);
		} else {
			fputc(0xF0 | (c >> 18), out);
			fputc(0x80 | ((c >> 12) & 0x3F), out);
			fputc(0x80 | ((c >> 6) & 0x3F), out);
			fputc(0x80 | (c & 0x3F), out);
		}
	}
}

int NetMessageBufferSend(const uint16_t *servername, const uint16_t *msgname,
	const uint16_t *fromname, const uint8_t *buf, uint32_t buflen)
{
	FILE *out;
	int failed;
	(void)servername;
	errno = 0;
	out = fopen("Messenger.txt", "ab");
	if (out) {
		fputs("From: ", out);
		put_utf16(out, fromname, -1);
		fputs("\nTo: ", out);
		put_utf16(out, msgname, -1);
		fputs("\n", out);
		put_utf16(out, (const uint16_t *)buf, (long long)(buflen / 2));
		fputs("\n\n", out);
		failed = ferror(out);
		if (fclose(out) == 0 && !failed)
			return 0;
	}
	return errno ? errno : 1;
}
