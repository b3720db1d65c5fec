/* Stand-in for Windows' wininet.dll off Windows, built by src/WindowsApplication2.csproj as
   libwininet.so beside the program. It exports only InternetGetConnectedState, answered from this
   machine: connected when a network interface other than loopback is up. */
#include <ifaddrs.h>
#include <net/if.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *item;
    int connected = 0;

    *flags = 0;
    if (getifaddrs(&list) != 0)
        return 0;
    for (item = list; item; item = item->ifa_next)
        if ((item->ifa_flags & IFF_UP) && !(item->ifa_flags & IFF_LOOPBACK))
            connected = 1;
    freeifaddrs(list);
    if (connected)
        *flags = INTERNET_CONNECTION_LAN;
    return connected;
}
