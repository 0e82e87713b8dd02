/*
 * Wraps a string in double quotes when it contains a space and returns any other string unchanged.
 */
using System;
using System.Linq;

namespace NM_MAIN
{
    class Cpath
    {

        public static string enquote(string smRaw)
        {
            if (smRaw.Contains(' '))
            {
                string smOut = '\"' + smRaw + '\"';
                return smOut;
            }
            else
            {
                return smRaw;
            }
        }

    }
}
