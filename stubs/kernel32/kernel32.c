/*
 * Stand-in for the one Kernel32 function the program calls, GetVolumeInformation
 * (RealtyCommon/src/RealtyHDDNumber.cs), for Mono on Linux. RealtyCommon.dll.config maps
 * "Kernel32.dll" to this library (libRealtyKernel32.so), which sits beside the program.
 * The volume serial number is derived from this machine's /etc/machine-id (its four 32-bit words
 * XOR-ed together), so it is stable for a machine and differs between machines.
 * Strings arrive as UTF-8 (CharSet.Auto is ANSI under Mono on Unix); BOOL is a 4-byte int.
 * Like Windows, it fails (returns 0) for a root path without a trailing separator, and it also
 * fails when the machine id cannot be read.
 * Build: gcc -shared -fPIC -O2 -o bin/libRealtyKernel32.so kernel32.c
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

static int read_machine_serial(uint32_t *serial)
{
    char id[64];
    FILE *f = fopen("/etc/machine-id", "r");
    if (f == NULL)
        return 0;
    size_t n = fread(id, 1, sizeof(id) - 1, f);
    fclose(f);
    id[n] = '\0';
    uint32_t value = 0, word = 0;
    int digits = 0;
    for (size_t i = 0; i < n; i++) {
        char c = id[i];
        int d;
        if (c >= '0' && c <= '9') d = c - '0';
        else if (c >= 'a' && c <= 'f') d = c - 'a' + 10;
        else if (c >= 'A' && c <= 'F') d = c - 'A' + 10;
        else break;
        word = (word << 4) | (uint32_t)d;
        if (++digits % 8 == 0) {
            value ^= word;
            word = 0;
        }
    }
    if (digits < 8)
        return 0;
    *serial = value ^ word;
    return 1;
}

static void put_string(char *buffer, int size, const char *text)
{
    if (buffer == NULL || size <= 0)
        return;
    strncpy(buffer, text, (size_t)size - 1);
    buffer[size - 1] = '\0';
}

int GetVolumeInformation(const char *rootPathName,
                         char *volumeNameBuffer, int volumeNameSize,
                         uint32_t *volumeSerialNumber,
                         uint32_t *maximumComponentLength,
                         uint32_t *fileSystemFlags,
                         char *fileSystemNameBuffer, int fileSystemNameSize)
{
    if (rootPathName != NULL) {
        size_t len = strlen(rootPathName);
        if (len == 0 || (rootPathName[len - 1] != '\\' && rootPathName[len - 1] != '/'))
            return 0;
    }
    uint32_t serial;
    if (!read_machine_serial(&serial))
        return 0;
    long nameMax = pathconf("/", _PC_NAME_MAX);
    if (volumeSerialNumber) *volumeSerialNumber = serial;
    if (maximumComponentLength) *maximumComponentLength = nameMax > 0 ? (uint32_t)nameMax : 255;
    if (fileSystemFlags) *fileSystemFlags = 0;
    put_string(volumeNameBuffer, volumeNameSize, "");
    put_string(fileSystemNameBuffer, fileSystemNameSize, "");
    return 1;
}
