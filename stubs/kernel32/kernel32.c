/* Stand-in for kernel32.dll's AllocConsole, which Logger calls before it writes a line to the
   console. Linux has no kernel32 and a process here already has its console, so there is nothing
   to allocate: the call answers success. Built as libkernel32.so beside GarbedorHost.exe. */
int AllocConsole(void)
{
    return 1;
}
