/*
 * Loads a branding resource assembly from a file path and calls its GetMainLogo method to get the
 * main logo bitmap. It returns null when the file does not exist, when the method is not found
 * (after showing a message box) or when the method's result is not a Bitmap.
 */
using System;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Render;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Serialize;
using EntitySpaces.DynamicQuery;
using GALVAVIK.Utils;
using System.Windows.Forms;
using AldaVio.Translation;
using System.IO;
using System.Reflection;
using System.Drawing;
namespace AldaVio.MIBETO.CMS {
  class BrandingHelper {
    Workspace workSpace;
    public BrandingHelper(Workspace  ws) {
      this.workSpace = ws;
    }

    /// <summary>
    /// Gets the Main Logo to display at the top left hand corner of AldaVio
    /// the resource should be a dll containing a method "GetMainLogo" 
    /// under type : 
    /// <code> DllName plus ResourceFactory</code>
    /// </summary>
    /// <param name="resourceDllNameAndPath">Resource DLL Path</param>
    public Bitmap GetBrandingMainLogo(string resourceDllNameAndPath) {
      if (!File.Exists(resourceDllNameAndPath))
        return  null;
      Assembly assm = null;
      // If the shadow-copy loader throws, the file is loaded directly instead; an exception from
      // that second load is not caught.
      try {
        assm = AssemblyLoading.CommandLoader.LoadAssemblyWithPdb(resourceDllNameAndPath);//shadow copy
      } catch {
        assm = Assembly.LoadFile(resourceDllNameAndPath);
      }

      // The type name comes from the file name without its extension, so "Brand.dll" gives
      // "Brand.ResourceFactory".
      string typeName = System.IO.Path.GetFileName(resourceDllNameAndPath);
      typeName = System.IO.Path.GetFileNameWithoutExtension(typeName);
      typeName += ".ResourceFactory";
      string methodName = "GetMainLogo";
      MethodInfo methodInfo = null;
      Type resourceType = assm.GetType(typeName);
      if (resourceType != null) {
        // The first public method with that name is taken and overloads are not told apart;
        // because Invoke is given no target and no arguments, the method must be static and take
        // no parameters.
        foreach (MethodInfo mi in resourceType.GetMethods()) {
          if (mi.Name == methodName) {
            methodInfo = mi;
            break;
          }
        }
      }
      // This also covers the case where the ResourceFactory type is missing.
      if (methodInfo == null) {
        string message = string.Format("Unable to execute the command: {0}, \n Cannot find the static method: {1} . {2}", methodName, assm.FullName, typeName);
        MessageBox.Show(message, "AldaVio");
        return null;
        
      }
      Bitmap bmp =  methodInfo.Invoke(null,null) as Bitmap;
      return bmp;

    }

  }
}
