/*
 * An e-mail record with sender and recipient fields (Od, Do, Dw, Udw), subject, body with an HTML
 * switch, send configuration and status, and attachments. It has a creation date and a nullable
 * send date, and its ID comes from IdentifiableEntity.
 */
namespace BaseClasses.Interfaces.Entities
{
    using System;
    using System.Collections.Generic;

    using BaseClasses.Models.Mail;

    public interface IMail : IdentifiableEntity
    {
        DateTime DataUtworzenia { get; set; }

        DateTime? DataWyslania { get; set; }

        string Do { get; set; }

        string Dw { get; set; }

        bool FormatHTML { get; set; }

        Guid Guid { get; set; }

        KonfiguracjaWysylki Konfiguracja { get; set; }

        /// <summary>
        /// MaZalaczniki is a separate settable flag, so this interface does not tie it to the
        /// Zalaczniki list.
        /// </summary>
        bool MaZalaczniki { get; set; }

        string Od { get; set; }

        MailStatus Status { get; set; }

        string Temat { get; set; }

        string Tresc { get; set; }

        string Udw { get; set; }

        bool Usuniety { get; set; }

        List<IMailZalacznik> Zalaczniki { get; }
    }
}
