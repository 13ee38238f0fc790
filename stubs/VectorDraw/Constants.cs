// Stand-in for VectorDraw (VectorDraw.Professional.Constants): the constant sets the program names,
// with every spelling of a member that the program uses.
namespace VectorDraw.Professional.Constants
{
    /// <summary>The engine's own constant texts; not available to the stand-in, so each is empty.</summary>
    public static class Constants
    {
        public static readonly string[] strConstants = CreateEmpty(2048);
        private static string[] CreateEmpty(int n) { string[] r = new string[n]; for (int i = 0; i < n; i++) r[i] = ""; return r; }
    }

    public enum VdConstHorJust
    {
        VdTextHorLeft = 0, VdTextHorCenter = 1, VdTextHorRight = 2, VdTextHorAligned = 3, VdTextHorMid = 4, VdTextHorFit = 5,
        vdTextHorLeft = 0, vdTextHorCenter = 1, vdTextHorRight = 2,
        VdTextHLeft = 0, VdTextHCenter = 1, VdTextHRight = 2, VdTextRight = 2,
        VdTextAlignLeft = 0, VdTextAlignCenter = 1, VdTextAlignRight = 2, VdTextAlignHRight = 2,
        vdTextAlignLeft = 0, vdTextAlignCenter = 1, vdTextAlignRight = 2,
    }

    public enum VdConstVerJust
    {
        VdTextVerBaseLine = 0, VdTextVerBottom = 1, VdTextVerCen = 2, VdTextVerTop = 3,
        vdTextVerBaseLine = 0, vdTextVerBottom = 1, vdTextVerMiddle = 2, vdTextVerTop = 3,
        VdTextVerBase = 0, VdTextAlignBaseline = 0, vdTextAlignVerBaseLine = 0,
        VdTextVerDown = 1, VdTextVBottom = 1, VdTextVDescent = 1, VdTextAlignBottom = 1,
        VdTextVerMid = 2, VdTextVerMiddle = 2, VdTextVMiddle = 2, VdTextMiddle = 2, VdTextVerBaseMid = 2, VdTextVJHalign = 2,
        VdTextAlignVerCenter = 2, vdTextAlignVerCenter = 2, vdTextAlignVerMiddle = 2,
        VdOrgTop = 3, VdTextVTop = 3, VdTextAlignTop = 3, vdTextAlignVerTop = 3,
    }

    public enum VdConstFill { VdFillModeNone = 0, VdFillModeSolid = 1, VdFillModeHatch = 2, VdFillModePattern = 3 }

    public enum VdConstLineWeight
    {
        LW_DEFAULT = -3, LW_BYBLOCK = -2, LW_BYLAYER = -1,
        LW_0 = 0, LW_5 = 5, LW_9 = 9, LW_13 = 13, LW_15 = 15, LW_18 = 18, LW_20 = 20, LW_25 = 25, LW_30 = 30, LW_35 = 35,
        LW_40 = 40, LW_50 = 50, LW_53 = 53, LW_60 = 60, LW_70 = 70, LW_80 = 80, LW_90 = 90, LW_100 = 100,
        WT100 = 100, VdLnWt100 = 100, LnWt100 = 100,
        LW_106 = 106, LW_120 = 120, LW_140 = 140, LW_158 = 158, LW_200 = 200, LW_211 = 211,
    }

    [System.Flags]
    public enum VdConstPlineFlag { PlFlagOPEN = 0, PlFlagCLOSE = 1 }

    public enum VdConstInters { VdIntOnBothOperands = 0, VdIntExtendThis = 1, VdIntExtendArg = 2, VdIntExtendBoth = 3 }

    [System.Flags]
    public enum VdConstAttribDefFlag { AttDefNone = 0, AttDefInvisible = 1, AttDefConstant = 2, AttDefVerify = 4, AttDefPreset = 8 }

    [System.Flags]
    public enum VdConstImg { None = 0, Show = 1, ShowUnAligned = 2, Clip = 4, Transparent = 8, Default = 17 }

    public enum vdConstObject { VdObj_Text = 1, VdObj_Polyline4 = 4 }
}
