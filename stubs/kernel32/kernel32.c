/* Stand-in for the two kernel32.dll timer calls that RenroLioTimer.delayInMs makes, for Mono on
   Linux: the program's App.config maps kernel32.dll to this library (built as libkernel32.so). */
#include <time.h>

short QueryPerformanceFrequency(long long *x)
{
    *x = 1000000000LL;
    return 1;
}

short QueryPerformanceCounter(long long *x)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    *x = (long long)ts.tv_sec * 1000000000LL + ts.tv_nsec;
    return 1;
}
