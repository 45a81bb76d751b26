/*
 * Stand-in for the native key library x.Dll, which can't be had here.
 * A plain replacement written from its callers in src/Encryption/Encryption.cs;
 * its keys and key strings are its own and match no real build.
 *   Maksimir(nType, &nSize): key bytes, 16-byte IVs for types 0 and 2, 32-byte
 *       AES keys for types 1 and 3; the caller frees them with Marshal.FreeHGlobal.
 *   Trnje(s1, s2, n, szText): a key string computed from its inputs.
 *   XZY(): the stand-in's version number.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define STUB_VERSION 100

static uint64_t mix(uint64_t h, const unsigned char *p, size_t len)
{
	for (size_t i = 0; i < len; i++) {
		h ^= p[i];
		h *= 0x100000001b3ULL;
	}
	return h;
}

void *Maksimir(int nType, int *nSize)
{
	static const int sizes[] = { 16, 32, 16, 32 };
	*nSize = 0;
	if (nType < 0 || nType > 3)
		return NULL;

	unsigned char *key = malloc(sizes[nType]);
	if (key == NULL)
		return NULL;

	uint64_t h = 0xcbf29ce484222325ULL + (uint64_t)nType * 0x9e3779b97f4a7c15ULL;
	for (int i = 0; i < sizes[nType]; i++) {
		h = mix(h, (const unsigned char *)"stub", 4);
		key[i] = (unsigned char)(h >> 32);
	}
	*nSize = sizes[nType];
	return key;
}

void Trnje(const char *s1, const char *s2, int n, char *szText)
{
	uint64_t h = 0xcbf29ce484222325ULL;
	unsigned char sep = 0;
	int len = 0;

	h = mix(h, (const unsigned char *)s1, s1 ? strlen(s1) : 0);
	h = mix(h, &sep, 1);
	h = mix(h, (const unsigned char *)s2, s2 ? strlen(s2) : 0);
	h = mix(h, &sep, 1);
	h = mix(h, (const unsigned char *)&n, sizeof n);

	/* 64 hex digits: four rounds of the hash */
	for (int round = 0; round < 4; round++) {
		len += sprintf(szText + len, "%016llx", (unsigned long long)h);
		h = mix(h, (const unsigned char *)&round, sizeof round);
	}
}

int XZY(void)
{
	return STUB_VERSION;
}
