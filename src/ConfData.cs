using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Out2Share
{
    /// <summary>
    /// Settings stored as one "key=value;key=value" string in app settings.
    /// </summary>
    public class ConfData
    {
        public ConfData( string serialized ) {
            // Values must not contain ';'; a value runs from the first '=' to the end of its pair.
            // An empty string holds no pair. A pair without '=' throws an index error, and a
            // duplicate key throws on Add.
            string[] token = serialized.Split( new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries );

            foreach( string e in token ) {
                string[] item = e.Split( new char[] { '=' }, 2 );

                ht.Add( item[0], item[1] );
            }
        }

        public string Serialize() {
            StringBuilder builder = new StringBuilder();

			IDictionaryEnumerator id = ht.GetEnumerator();

			while(id.MoveNext())
			{
                if( builder.Length > 0 ) {
                    builder.Append(";");
                }

                builder.Append((string) id.Key);

				// A null value is written as the bare key, which the constructor cannot read back.
				if(id.Value != null) {
                    builder.Append("=");
                    builder.Append((string) id.Value);
				}
			}

            return builder.ToString();
        }

        public Dictionary<string, string> ht = new Dictionary<string, string>();
    }
}
