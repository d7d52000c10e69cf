/* Stand-in for Windows' Winspool.drv SetDefaultPrinter under Mono (the program's config maps
 * Winspool.drv onto this library): makes the named CUPS queue the default printer and returns
 * false, as Windows does, when no queue has that name. */
#include <cups/cups.h>

int SetDefaultPrinter(const char *name)
{
    cups_dest_t *dests;
    int count = cupsGetDests(&dests);
    cups_dest_t *dest = name ? cupsGetDest(name, NULL, count, dests) : NULL;
    if (dest != NULL)
    {
        for (int i = 0; i < count; i++)
            dests[i].is_default = 0;
        dest->is_default = 1;
        cupsSetDests(count, dests);
    }
    cupsFreeDests(count, dests);
    return dest != NULL;
}
