// Stand-in for the OutlookStorage .msg reader the add-in uses: the members UploadThread calls, read with MsgReader.
using System;
using System.Collections.Generic;
using System.IO;
using MsgReader.Outlook;

namespace OutlookStorage
{
    public class Recipient
    {
        public string DisplayName;
    }

    public class Message
    {
        public string Subject;
        public string From;
        public string BodyText;
        public DateTime Date;
        public List<Recipient> Recipients = new List<Recipient>();

        /// <summary>
        /// Reads a .msg from the stream; content that is not a mail leaves every field empty and
        /// BodyText null.
        /// </summary>
        public Message( Stream stream )
        {
            try {
                using( Storage.Message message = new Storage.Message( stream ) ) {
                    Subject = message.Subject;
                    From = message.Sender == null ? null : ( message.Sender.DisplayName ?? message.Sender.Email );
                    Date = ( message.SentOn ?? message.ReceivedOn ?? DateTimeOffset.MinValue ).LocalDateTime;
                    foreach( Storage.Recipient recipient in message.Recipients ) {
                        Recipients.Add( new Recipient { DisplayName = recipient.DisplayName ?? recipient.Email } );
                    }
                    BodyText = message.BodyText ?? "";
                }
            } catch( Exception ) {
                BodyText = null;
                Recipients.Clear();
            }
        }
    }
}
