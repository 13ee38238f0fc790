/*
 * Orders Inputs and Outputs entities by their Name values through CompareTo, for any sort that
 * takes an IComparer of either type.
 */
using System;
using System.Collections.Generic;
using AldaVio.GlobalDataAccess;

namespace AldaVio.MIBETO.CMS
{
    public class InputsComparer : IComparer<Inputs>
    {
        public int Compare(Inputs x, Inputs y)
        {
            return x.Name.CompareTo(y.Name);
        }
    }

    public class OutputsComparer : IComparer<Outputs>
    {
        public int Compare(Outputs x, Outputs y)
        {
            return x.Name.CompareTo(y.Name);
        }
    }
}
