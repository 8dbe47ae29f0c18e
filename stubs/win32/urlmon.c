/* Stand-in for urlmon.dll's URLDownloadToFile (Windows only): fetches an http, https or file URL into a file
   with libcurl. Built as liburlmon.so beside AutoSave.exe, where Mono looks for "urlmon.dll". */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <curl/curl.h>

#define INET_E_DOWNLOAD_FAILURE ((int32_t)0x800C0008)

/* UTF-16 (LPWStr) to UTF-8 */
static char *utf8(const uint16_t *s)
{
    size_t n = 0;
    while (s[n])
        n++;
    char *out = malloc(n * 3 + 1), *p = out;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) {
            *p++ = c;
        } else if (c < 0x800) {
            *p++ = 0xC0 | c >> 6;
            *p++ = 0x80 | (c & 0x3F);
        } else if (c < 0x10000) {
            *p++ = 0xE0 | c >> 12;
            *p++ = 0x80 | (c >> 6 & 0x3F);
            *p++ = 0x80 | (c & 0x3F);
        } else {
            *p++ = 0xF0 | c >> 18;
            *p++ = 0x80 | (c >> 12 & 0x3F);
            *p++ = 0x80 | (c >> 6 & 0x3F);
            *p++ = 0x80 | (c & 0x3F);
        }
    }
    *p = 0;
    return out;
}

int32_t URLDownloadToFile(void *caller, const uint16_t *url, const uint16_t *fileName, int32_t reserved, void *callback)
{
    char *u = utf8(url), *f = utf8(fileName);
    CURLcode rc = CURLE_WRITE_ERROR;
    FILE *out = fopen(f, "wb");
    if (out) {
        CURL *curl = curl_easy_init();
        curl_easy_setopt(curl, CURLOPT_URL, u);
        curl_easy_setopt(curl, CURLOPT_WRITEDATA, out);
        curl_easy_setopt(curl, CURLOPT_FOLLOWLOCATION, 1L);
        curl_easy_setopt(curl, CURLOPT_FAILONERROR, 1L);
        rc = curl_easy_perform(curl);
        curl_easy_cleanup(curl);
        fclose(out);
        if (rc != CURLE_OK)
            remove(f);
    }
    free(u);
    free(f);
    return rc == CURLE_OK ? 0 : INET_E_DOWNLOAD_FAILURE;
}
