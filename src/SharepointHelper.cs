using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Description;
using Out2Share.SharepointCopy;

namespace Out2Share
{
    /// <summary>
    /// Builds the connection of every SharePoint call from the settings, and stores files through
    /// the Copy service.
    /// </summary>
    public class SharepointHelper
    {
        /// <summary>
        /// Binding for the site: CONFIGURATION_AUTH names the HTTP client credential type (empty:
        /// none). With CONFIGURATION_PROXY_SET True the calls go through the configured proxy, set
        /// as the default web proxy, which .NET Framework and Mono both use; otherwise no proxy.
        /// </summary>
        public static BasicHttpBinding CreateBinding( ConfData conf, string site )
        {
            BasicHttpBinding binding = new BasicHttpBinding();

            // Large enough for a mail with attachments.
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.SendTimeout = TimeSpan.FromMinutes( 10 );

            string auth = conf.ht[ "CONFIGURATION_AUTH" ].Trim();

            if( site.StartsWith( "https:", StringComparison.OrdinalIgnoreCase ) ) {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            } else if( auth.Length > 0 ) {
                binding.Security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
            }

            if( auth.Length > 0 ) {
                binding.Security.Transport.ClientCredentialType = (HttpClientCredentialType) Enum.Parse( typeof( HttpClientCredentialType ), auth, true );
            }

            if( conf.ht[ "CONFIGURATION_PROXY_SET" ] == "True" ) {
                WebProxy proxy = new WebProxy( conf.ht[ "CONFIGURATION_PROXY_ADDRESS" ], false );

                if( conf.ht[ "CONFIGURATION_PROXY_USER" ].Length > 0 ) {
                    proxy.Credentials = new NetworkCredential( conf.ht[ "CONFIGURATION_PROXY_USER" ], conf.ht[ "CONFIGURATION_PROXY_PWD" ] );
                }

                WebRequest.DefaultWebProxy = proxy;
                binding.UseDefaultWebProxy = true;
            } else {
                binding.UseDefaultWebProxy = false;
            }

            return binding;
        }

        /// <summary>
        /// Address of a service of the site, e.g. http://server/sites/team/_vti_bin/Webs.asmx.
        /// </summary>
        public static EndpointAddress CreateAddress( string site, string service )
        {
            return new EndpointAddress( site.TrimEnd( '/' ) + "/_vti_bin/" + service + ".asmx" );
        }

        /// <summary>
        /// The user name and password serve Basic (UserName) and Ntlm, Windows and Digest (Windows,
        /// HttpDigest). Mono reads UserName for all of them. Without a user name the defaults stay.
        /// </summary>
        public static void SetCredentials( ConfData conf, ClientCredentials credentials )
        {
            string user = conf.ht[ "CONFIGURATION_USER_NAME" ];
            string pwd = conf.ht[ "CONFIGURATION_USER_PWD" ];

            if( user.Length > 0 ) {
                credentials.UserName.UserName = user;
                credentials.UserName.Password = pwd;
                credentials.Windows.ClientCredential = new NetworkCredential( user, pwd );
                credentials.HttpDigest.ClientCredential = credentials.Windows.ClientCredential;
            }
        }

        /// <summary>
        /// Stores the bytes as site/library/filename with the mail's fields. The characters that
        /// SharePoint refuses in names are replaced first. A result other than Success throws with
        /// its message.
        /// </summary>
        public static void UploadFile( ConfData conf, string site, string library, string title, string from, string to, DateTime date, string filename, string folder, byte[] bytes )
        {
            CopySoapClient copy = new CopySoapClient( CreateBinding( conf, site ), CreateAddress( site, "Copy" ) );
            SetCredentials( conf, copy.ClientCredentials );

            string destination = site.TrimEnd( '/' ) + "/" + library + "/" + ValidFileName( filename );

            FieldInformation[] fields = new FieldInformation[] {
                Field( "Title", FieldType.Text, title ),
                Field( "From", FieldType.Text, from ),
                Field( "To", FieldType.Note, to ),
                Field( "Date", FieldType.DateTime, date.ToString( "s" ) ),
                Field( "Folder", FieldType.Text, folder )
            };

            CopyResult[] results;

            copy.CopyIntoItems( destination, new string[] { destination }, fields, bytes, out results );

            foreach( CopyResult result in results ) {
                if( result.ErrorCode != CopyErrorCode.Success ) {
                    throw new Exception( result.ErrorCode + ": " + result.ErrorMessage );
                }
            }
        }

        /// <summary>
        /// '/', '\' and ':' become '-', the other characters SharePoint refuses become '_'.
        /// </summary>
        public static string ValidFileName( string filename )
        {
            foreach( char c in "/\\:" ) {
                filename = filename.Replace( c, '-' );
            }

            foreach( char c in "\"#%*<>?|" ) {
                filename = filename.Replace( c, '_' );
            }

            return filename;
        }

        private static FieldInformation Field( string name, FieldType type, string value )
        {
            FieldInformation field = new FieldInformation();
            field.DisplayName = name;
            field.InternalName = name;
            field.Type = type;
            field.Value = value;
            return field;
        }
    }
}
