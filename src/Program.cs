/*
 * Reports the operating system's version number as the process exit code, choosing the major or
 * minor part from the first command-line argument. Main reads that argument and returns the chosen
 * number, while getNombreSO separately turns the platform and version into a readable Windows
 * name, falling back to a generic label when no case matches.
 */
using System;

namespace informacionSistema
{
    class Program
    {
        /*
         * Parametros de entrada
         * 1 -> major 
         * 2 -> minor
	     */
        static int Main(string[] args)
        {
            int valor = 1;
            if (args.Length > 0)
            {
                // TryParse sets valor to 0 when it fails, so it is reset here; otherwise an
                // argument such as "abc" would reach the default case and return 0 instead of the
                // major version.
                if (Int32.TryParse(args[0], out valor) == false)
                {
                    valor = 1;
                }
            }

            var os = Environment.OSVersion;
            int minor = os.Version.Minor;
            int major = os.Version.Major;


            int retorno = 0;
            // Only 1 and 2 select a number; any other parsed value, such as 3 or -1, leaves
            // retorno at 0.
            switch (valor)
            {
                case 1:
                    retorno = major;
                    break;
                case 2:
                    retorno = minor;
                    break;
                default:
                    break;

            }
            // The returned int becomes the process exit code, so callers read the version from it.
            return retorno;
        }

        static string getNombreSO()
        {
            var os = Environment.OSVersion;
            PlatformID pid = os.Platform;
            int minor = os.Version.Minor;
            int major = os.Version.Major;

            // An empty string means nothing has matched yet; the check after the switch relies on
            // this.
            string sistema = "";
            switch (pid)
            {
                case PlatformID.Win32NT:
                    //Windows NT, Windows 2000 o versiones mas nuevas         
                    switch (major)
                    {
                        case 4:
                            // Major 4 with a nonzero minor leaves sistema empty, so it ends up as
                            // "Sistema no identificado".
                            if (minor == 0)
                            {
                                sistema = "Windows NT";
                            }
                            break;

                        case 5:
                            switch (minor)
                            {
                                case 0:
                                    sistema = "Windows 2000";
                                    break;
                                case 1:
                                    sistema = "Windows XP";
                                    break;
                                case 2:
                                    sistema = "Windows 2003";
                                    break;
                            }
                            break;

                        case 6:
                            switch (minor)
                            {
                                case 0:
                                    sistema = "Windows Vista o 2008";
                                    break;
                                case 1:
                                    sistema = "Windows 7 o 2008 R2";
                                    break;
                                case 2:
                                    sistema = "Windows 8";
                                    break;
                            }
                            break;
                    }
                    break;
                case PlatformID.Win32S:
                    //Windows 3.1
                    break;
                case PlatformID.Win32Windows:
                    //Windows 95, Windows 98, Windows ME
                    if (major == 4)
                    {
                        // Minor numbers 0, 10 and 90 correspond to the three releases named below.
                        switch (minor)
                        {
                            case 0:
                                sistema = "Windows 95";
                                break;
                            case 10:
                                sistema = "Windows 98";
                                break;
                            case 90:
                                sistema = "Windows ME";
                                break;
                        }
                    }
                    break;
                case PlatformID.WinCE:
                    //Windows CE
                    break;
            }

            // This fallback runs for every platform, including Win32S and WinCE. For example,
            // Win32NT 6.3 matches no inner case under major 6, stays empty, and is named "Windows
            // 8.1" here.
            if (sistema.Equals(""))
            {
                if (major == 6 && minor == 3)
                {
                    sistema = "Windows 8.1";
                }
                else if (major == 10 && minor == 0)
                {
                    sistema = "Windows 10";
                }
                else
                {
                    sistema = "Sistema no identificado";
                }
            }

            return sistema;
        }
    }

}
