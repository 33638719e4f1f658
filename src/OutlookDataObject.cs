using System;
using System.Data.Common;
using System.Windows.Forms;
using OutlookStorage;
using System.IO;

namespace Out2Share
{
    /// <summary> 
    /// OutlookDataObject handles the transfer (read and/or write) of OutlookStorage.MessageS to/from the system Clipboard.
    /// It enables being able to cut, copy, paste OutlookStorage.Message objects within our's or other (OL) applications.
    /// The Clipboard accepts multiple formats where each format represents the same data but in different forms.
    /// We keep this simple by only supporting one format: a collection of OutlookStorage.MessageS 
    /// encoded/containerized in a MemoryStream object.
    /// </summary>
    public class OutlookDataObject : System.Windows.Forms.DataObject
    {
        /// <summary>
        /// Instantiate a new instance using an existing data object. 
        /// This is used primarily in the drag/drop operations. 
        /// </summary>
        /// <param name="dataObject">
        /// The IDataObject instance received from the various DragEventArgs.
        /// </param>
        public OutlookDataObject( IDataObject dataObject ) : base( dataObject ) 
        { source = dataObject; }

        /// <summary>
        /// The IDataObject this one was built on; the two virtual-file formats are read from it.
        /// </summary>
        private IDataObject source;
        /// <summary>
        /// Wraps the drag data and exposes only the two virtual-file formats Outlook supplies for
        /// dragged mail: "FileGroupDescriptorW" for names and "FileContents" for data.
        /// </summary>
        public OutlookDataObject(){}

        /// <summary> 
        /// Queries the data object, in its current state, to see if 
        /// OutlookStorage.Message-objecs format data is available.  
        /// Allows setting checkCommon to also check the enhanced/registered formats.
        /// </summary> 
        public override bool GetDataPresent(string format)
        {
            return
                base.GetDataPresent(format);
        }

        /// <summary> 
        /// Queries the data object, in its current state, to see if 
        /// data in the specified format is available.  Alternate type 
        /// of data is supported.
        /// </summary> 
        public override bool GetDataPresent( Type type )
        {
            return
                base.GetDataPresent( type );
        }

        /// <summary> 
        /// Queries the data object, in its current state, to see if 
        /// OutlookStorage.Message-objecs format data is available.    
        /// Does check any additional registered or enhanced formats.
        /// </summary> 
        public bool GetOutlookDataPresent()
        {
            return
                GetOutlookDataPresent( false );
        }


        /// <summary>
        /// The checkCommon argument is ignored; the result depends only on whether
        /// "FileGroupDescriptorW" is among the offered formats.
        /// </summary>
        public bool GetOutlookDataPresent( bool checkCommon )
        {
            foreach( string ef in this.GetFormats() ) {
                if( ef == "FileGroupDescriptorW" ) {
                    return true;
                }
            }

            return false;
        }

        /// <summary> 
        /// Retrieves data from the data object in a specified format.  
        /// An attempt will be made to force the data to the specifed format. 
        /// If the data object does not contain data in the format specified and cannot 
        /// obtain it in that format, a null-reference will be returned. 
        /// </summary> 
        /// <param name="format">The format of the data object to retrieve.</param> 
        /// <returns>Object containing the Message-objecs specified.</returns>
        public override object GetData( string format )
        {
            // Goes through the two-argument override below, so every other format returns null.
            return this.GetData(format, true);
        }

        /// <summary> 
        /// Retrieves data from the data object in a specified format.  
        /// The return of a null-reference is also acceptable. 
        /// He nontheless takes any registered or enhanced formats.
        /// </summary> 
        /// <remarks> 
        /// This does not necessarily return a collection of Message-objects, but this should be the main format used. 
        /// We also handle here retrieving file descriptors, text, and rtf formats.
        /// </remarks> 
        /// <param name="format">The format of the data object to retrieve.</param> 
        /// <returns>Object containing format specified or null-reference.</returns> 
        public object GetOutlookData( string format )
        {
            return
                this.GetData( format );
        }

        /// <summary> 
        /// Retrieves data from the data object in a specified format.  
        /// Does not attempt to convert the data if the data object does 
        /// not contains data in the specified format.
        /// </summary>
        /// <param name="format">The format of the data object to retrieve.</param> 
        /// <param name="autoConvert">
        /// true to convert data to the format specified; otherwise, 
        /// false.
        /// </param>
        /// <returns>
        /// Object containing the Message-objecs specified.
        /// </returns>
        public override object GetData( string format, bool autoConvert)
        {
            // Only the two formats used by the drop handler are read from the wrapped data object.
            // All other requests return null regardless of autoConvert.
            if( format == "FileGroupDescriptorW" ) {
                return source.GetData( format );
            } else if (format == "FileContents" ) {
                return source.GetData( format );
            } else {
                return null;
            }
        }
    }
}
