using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Out2Share.Tests
{
    public class FormConfigurationTests : IDisposable
    {
        static FieldInfo cache = typeof( TreeViewContainer ).GetField( "ENDPOINT", BindingFlags.Static | BindingFlags.NonPublic );

        static string file = ConfigurationManager.OpenExeConfiguration( ConfigurationUserLevel.None ).FilePath, saved = File.ReadAllText( file );

        public FormConfigurationTests() { Dispose(); }

        // Puts back the config as it was before the first test and forgets the cached settings.
        public void Dispose()
        {
            File.WriteAllText( file, saved );
            cache.SetValue( null, null );
        }

        static FormConfiguration Dialog() => Application.OpenForms.OfType<FormConfiguration>().FirstOrDefault();

        // Clicks the settings picture of a shown pane, edits the dialog, presses OK or Cancel.
        static TreeNode Configure( Action<Control.ControlCollection> edit, bool ok )
        {
            TreeViewContainer t = Ui.Run( () => { TreeViewContainer p = new TreeViewContainer(); new Form { Controls = { p } }.Show(); return p; } );
            IAsyncResult click = t.BeginInvoke( (Action) ( () => t.GetType().GetMethod( "pictureBox1_Click", BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( t, new object[] { t, EventArgs.Empty } ) ) );
            Ui.WaitFor( () => Dialog() != null );
            Ui.Run( () => { edit( Dialog().Controls ); ( ok ? Dialog().AcceptButton : Dialog().CancelButton ).PerformClick(); } );
            t.EndInvoke( click );
            return Ui.Run( () => ( (TreeView) t.Controls[ "treeView" ] ).Nodes[ 0 ] );
        }

        static string Conf() => Ui.Run( () => new TreeViewContainer().Conf.Serialize().Replace( "CONFIGURATION_", "" ) );

        [Theory]
        [InlineData( "Docs", "library" )]
        [InlineData( "", "site" )]
        public void OkSavesAndRebuildsRoot( string library, string type )
        {
            TreeNodeCustomVar root = (TreeNodeCustomVar) Configure( c => {
                foreach( Control x in c ) if( x is TextBox ) x.Text = x.Name;
                c[ "endpoint" ].Text = "http://127.0.0.1:1/a/";
                c[ "library" ].Text = library;
                c[ "password" ].Text = "pass=word";
                ( (ComboBox) c[ "auth" ] ).SelectedItem = "Ntlm";
                ( (CheckBox) c[ "proxySet" ] ).Checked = true;
            }, true );

            Assert.Equal( "http://127.0.0.1:1/a", root.Text );
            Assert.Equal( type, root.CustomAttributes[ "type" ] );
            cache.SetValue( null, null );
            Assert.Equal( "ENDPOINT_NAME=http://127.0.0.1:1/a/;LIBRARY=" + library + ";USER_NAME=userName;USER_PWD=pass=word;AUTH=Ntlm;PROXY_SET=True;PROXY_ADDRESS=proxyAddress;PROXY_USER=proxyUser;PROXY_PWD=proxyPassword;FLAG=flag;CATEGORY=category", Conf() );
            Assert.Empty( new ConfData( "" ).ht );
        }

        [Fact]
        public void CancelChangesNothing()
        {
            string before = Conf(), shown = null;
            TreeNode root = Configure( c => {
                shown = c[ "endpoint" ].Text + c[ "auth" ].Text + ( (CheckBox) c[ "proxySet" ] ).Checked + c[ "category" ].Text;
                c[ "endpoint" ].Text = "x";
            }, false );

            // Unconfigured, the root is the marker that clicks and drops pass over.
            Assert.Equal( "Click here to configure endpoint.FalseArchive", shown );
            Assert.Equal( "Click here to configure endpoint.", root.Text );
            Assert.Equal( "none", ( (TreeNodeCustomVar) root ).CustomAttributes[ "type" ] );
            Assert.Equal( before, Conf() );
        }
    }
}
