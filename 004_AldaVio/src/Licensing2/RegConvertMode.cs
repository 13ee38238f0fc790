// The program's own missing enum: the edition a registration key stands for, read from the key's
// category digit (SerialKeyValidator.ConvertStringToMode); the workspace turns it into its
// AppMode once the licence dialog has found the key licensed.
namespace Licensing2
{
    public enum RegConvertMode
    {
        TRIAL = 0,
        XLT = 1,
        PRO = 2,
        ENTERPRISE = 3
    }
}
