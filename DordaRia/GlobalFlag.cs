/*
 * Holds one process-wide static flag, DoNotAcceptClients, initially false.
 */
using System;
namespace DordaRia
{
    public static class GlobalFlag
    {
        public static Boolean DoNotAcceptClients = false;

    }
}
