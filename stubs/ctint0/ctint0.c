/*
 * Stand-in for the product's ctint0 driver device. It exports the kernel32 calls that
 * Alrolix.Installer.Helper's NativeMethods imports (CreateFileW, SetFilePointer, ReadFile) and serves
 * \\.\ctint0\NAME from the folder named by the environment variable CTINT0_DIR. Handles are file
 * descriptors, -1 when the file is absent. errno is set to 0 on success and to a Windows error code
 * otherwise (2, ERROR_FILE_NOT_FOUND, when the file is absent): Mono hands errno to
 * Marshal.GetLastWin32Error for imports declared with SetLastError.
 */
#include <errno.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/types.h>
#include <unistd.h>

#define DEVICE_PREFIX "\\\\.\\ctint0\\"
#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INVALID_HANDLE 6
#define ERROR_NEGATIVE_SEEK 131
#define GENERIC_WRITE_DATA 2

/* Converts a UTF-16 name to ASCII; 0 when it does not fit or is not ASCII. */
static int to_ascii(const uint16_t *name, char *out, size_t size)
{
    size_t i;
    for (i = 0; name[i] != 0; i++) {
        if (i + 1 >= size || name[i] > 0x7f) {
            return 0;
        }
        out[i] = (char)name[i];
    }
    out[i] = '\0';
    return 1;
}

intptr_t CreateFileW(const uint16_t *fileName, uint32_t desiredAccess, uint32_t shareMode, void *securityAttributes,
                     uint32_t creationDisposition, uint32_t flagsAndAttributes, void *templateFile)
{
    char name[1024], path[2048];
    const char *folder = getenv("CTINT0_DIR");
    const char *file;
    int fd;

    if (fileName == NULL || folder == NULL || !to_ascii(fileName, name, sizeof name)
        || strncmp(name, DEVICE_PREFIX, strlen(DEVICE_PREFIX)) != 0) {
        errno = ERROR_FILE_NOT_FOUND;
        return -1;
    }

    /* Under Mono, Path.Combine may put a '/' after the device's own '\'. */
    file = name + strlen(DEVICE_PREFIX);
    file += strspn(file, "\\/");
    if (*file == '\0' || strpbrk(file, "\\/") != NULL
        || snprintf(path, sizeof path, "%s/%s", folder, file) >= (int)sizeof path) {
        errno = ERROR_FILE_NOT_FOUND;
        return -1;
    }

    fd = open(path, (desiredAccess & GENERIC_WRITE_DATA) ? O_RDWR : O_RDONLY);
    errno = fd < 0 ? ERROR_FILE_NOT_FOUND : 0;
    return fd;
}

uint32_t SetFilePointer(intptr_t file, int32_t distanceToMove, int32_t *distanceToMoveHigh, uint32_t moveMethod)
{
    int64_t distance = distanceToMoveHigh != NULL
        ? (int64_t)(((uint64_t)(uint32_t)*distanceToMoveHigh << 32) | (uint32_t)distanceToMove)
        : distanceToMove;
    off_t position = lseek((int)file, (off_t)distance, moveMethod == 1 ? SEEK_CUR : moveMethod == 2 ? SEEK_END : SEEK_SET);

    if (position < 0) {
        errno = errno == EBADF ? ERROR_INVALID_HANDLE : ERROR_NEGATIVE_SEEK;
        return 0xFFFFFFFFu;
    }

    if (distanceToMoveHigh != NULL) {
        *distanceToMoveHigh = (int32_t)((uint64_t)position >> 32);
    }
    errno = 0;
    return (uint32_t)position;
}

int32_t ReadFile(intptr_t file, uint8_t *buffer, uint32_t numberOfBytesToRead, uint32_t *numberOfBytesRead, void *overlapped)
{
    uint32_t total = 0;

    while (total < numberOfBytesToRead) {
        ssize_t count = read((int)file, buffer + total, numberOfBytesToRead - total);
        if (count < 0) {
            errno = ERROR_INVALID_HANDLE;
            return 0;
        }
        if (count == 0) {
            break;
        }
        total += (uint32_t)count;
    }

    if (numberOfBytesRead != NULL) {
        *numberOfBytesRead = total;
    }
    errno = 0;
    return 1;
}
