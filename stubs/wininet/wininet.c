/*
 * Stand-in for wininet.dll's InternetGetConnectedState, which has no Linux build. The project
 * compiles it into libwininet.so beside ANAMNEZ.exe, where Mono loads it for
 * [DllImport("wininet.dll")]. It answers from this machine's network interfaces: a non-loopback
 * interface that is up counts as a LAN connection; with none the machine is offline.
 */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

/* The flag values of InternetConnectionState in ANAMNEZALMA.cs. */
#define INTERNET_CONNECTION_LAN 0x2
#define INTERNET_CONNECTION_OFFLINE 0x20

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *a;
    int connected = 0;

    (void)reserved;
    if (getifaddrs(&list) == 0) {
        for (a = list; a != NULL; a = a->ifa_next)
            if ((a->ifa_flags & IFF_UP) && !(a->ifa_flags & IFF_LOOPBACK))
                connected = 1;
        freeifaddrs(list);
    }
    *flags = connected ? INTERNET_CONNECTION_LAN : INTERNET_CONNECTION_OFFLINE;
    return connected;
}
