// Stand-in for Microsoft Access's MSACCESS.EXE, which can't be had here. The launcher only reads
// this file's version, so the stand-in is the smallest assembly that carries one. Build it into
// the folder that the registry names as Access's install path:
//   mcs -out:FOLDER/MSACCESS.EXE stubs/MSACCESS.cs                   (16.0.4266.1001, before the update)
//   mcs -define:UPDATED -out:FOLDER/MSACCESS.EXE stubs/MSACCESS.cs   (16.0.4288.1000, the updated build)
using System.Reflection;

#if UPDATED
[assembly: AssemblyFileVersion("16.0.4288.1000")]
#else
[assembly: AssemblyFileVersion("16.0.4266.1001")]
#endif

static class MSACCESS
{
    static void Main()
    {
    }
}
