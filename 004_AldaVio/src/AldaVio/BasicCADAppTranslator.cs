/*
 * Implements BasicCadApp's ITranslator member by passing each text to Translation.xlate.TR.
 */
using System;

namespace AldaVio
{
    partial class BasicCadApp :IBasicCadApp
    {
        #region ITranslator Members

        public String TR(string text)
        {
            return Translation.xlate.TR(text); 
        }

        #endregion

     
    }
}
