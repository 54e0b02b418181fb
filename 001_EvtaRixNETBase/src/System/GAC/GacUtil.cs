/*
 * Walks the GAC entries one by one and stops at the first whose simple name equals NAME exactly.
 * It returns that entry's full display name, with version, culture text and public key token. If
 * no entry matches, it returns an empty string.
 */
using System;
using System.Text;

namespace System.GAC
{
    /// <summary>
    /// Finds assemblies in the GAC and callls unmanaged code for assembly management ...
    /// </summary>
    public class GACUtil
    {
        public static string GetEditorAssembly( string NAME ) { 
            string fullName = string.Empty;

            // Enumerate over the assemblies in the GAC.
            IAssemblyEnum enumerator = AssemblyCache.CreateGACEnum();
            IAssemblyName name;
            // The loop continues only while GetNextAssembly returns 0; any other return value ends
            // the enumeration.
            while ( AssemblyCache.GetNextAssembly( enumerator, out name ) == 0 )
            {
                string assemblyName = AssemblyCache.GetName( name );

                if ( assemblyName == NAME )
                {
                    Version version = AssemblyCache.GetVersion( name );
                    string culture = AssemblyCache.GetCulture( name );
                    byte[] pkt = AssemblyCache.GetPublicKeyToken( name );
                    StringBuilder key = new StringBuilder( );
                    string token;
                    foreach ( byte b in pkt )
                    {
                        // Each byte becomes two lowercase hex digits, so the bytes 0x1F and 0x0A
                        // give "1f0a".
                        token = b.ToString( "x2" );
                        key.Append( token );
                    }

                    fullName = string.Format( "{0}, Version={1}, Culture={2}, PublicKeyToken={3}", assemblyName, version.ToString(), "neutral", key.ToString() );

                    break;
                }
            }

            return fullName;
        }
    }
}
