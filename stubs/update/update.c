/* Stand-in for the maker's updater (VELRIVEX.Ambrosia.Update.exe), which the program starts when the
 * update feed offers a newer release and the user accepts it: no release can be downloaded or
 * installed here, so it ends at once. */
int main(void)
{
    return 0;
}
