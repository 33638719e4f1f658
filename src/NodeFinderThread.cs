using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Out2Share.SharepointLists;
using Out2Share.SharepointSiteData;
using Out2Share.SharepointWebs;

namespace Out2Share
{
    /// <summary>
    /// Looks up the children of a node on a worker thread and reports back through Invoke: Find
    /// for a site, FindFolder for a library or folder. Any failure goes to ErrorOnThreadDelegate.
    /// </summary>
    public class NodeFinderThread
    {
        private TreeViewContainer treeview;
        private ConfData conf;
        private string url;
        private string library;

        public NodeFinderThread( TreeViewContainer _treeview, ConfData _conf, string _url ) {
            treeview = _treeview;
            conf = _conf;
            url = _url;
        }

        public NodeFinderThread( TreeViewContainer _treeview, ConfData _conf, string _url, string _library ) : this( _treeview, _conf, _url ) {
            library = _library;
        }

        /// <summary>
        /// The site's subsites and lists.
        /// </summary>
        public void Find()
        {
            try {
                WebsSoapClient webs = new WebsSoapClient( SharepointHelper.CreateBinding( conf, url ), SharepointHelper.CreateAddress( url, "Webs" ) );
                SharepointHelper.SetCredentials( conf, webs.ClientCredentials );

                ListsSoapClient lists = new ListsSoapClient( SharepointHelper.CreateBinding( conf, url ), SharepointHelper.CreateAddress( url, "Lists" ) );
                SharepointHelper.SetCredentials( conf, lists.ClientCredentials );

                XElement xElementWeb = webs.GetWebCollection();
                XElement xElementList = lists.GetListCollection();

                treeview.Invoke( treeview.addListItemDelegate, xElementWeb, xElementList );
            } catch( Exception ex ) {
                treeview.Invoke( treeview.ErrorOnThreadDelegate, ex.Message );
            }
        }

        /// <summary>
        /// The folders inside the library or folder, as urls relative to the site; files are left
        /// out.
        /// </summary>
        public void FindFolder()
        {
            try {
                SiteDataSoapClient siteData = new SiteDataSoapClient( SharepointHelper.CreateBinding( conf, url ), SharepointHelper.CreateAddress( url, "SiteData" ) );
                SharepointHelper.SetCredentials( conf, siteData.ClientCredentials );

                _sFPUrl[] vUrls;
                siteData.EnumerateFolder( library, out vUrls );

                List<string> urls = new List<string>();

                if( vUrls != null ) {
                    foreach( _sFPUrl fpUrl in vUrls ) {
                        if( fpUrl.IsFolder ) {
                            urls.Add( fpUrl.Url );
                        }
                    }
                }

                treeview.Invoke( treeview.AddFolderDelegate, urls );
            } catch( Exception ex ) {
                treeview.Invoke( treeview.ErrorOnThreadDelegate, ex.Message );
            }
        }
    }
}
