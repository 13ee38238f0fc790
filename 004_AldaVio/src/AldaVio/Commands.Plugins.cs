// The program's own commands for the plug-ins built into it, which no file held. Find (006) and
// Translation (009) are compiled into the program, so a ".plugin" descriptor cannot load them: the
// loader would load a second copy of the program, whose IPluginCore is another type. The command
// router reaches the program's own static commands through AldaVio.Commands only, so these hand on
// to the plug-ins' commands.
using System.Runtime.CompilerServices;

namespace AldaVio
{
    public partial class Commands
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Find(Workspace ws)
        {
            AldaVio.Find.MyPlugin.Find(ws);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowTranslationsForm(Workspace ws)
        {
            AldaVio.Translation.Plugin.ShowTranslationsForm(ws);
        }

        /// <summary>Opens a plug-in's source solution (the plug-in manager's Open Solution) with the program the machine associates with it.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OpenSolution(Workspace ws, string solutionPath)
        {
            System.Diagnostics.Process.Start(solutionPath);
        }
    }
}
