/*
 * Declares a background mail manager that is started and stopped explicitly, accepts messages into
 * its queue by Guid or as IMail, and reports whether sending is under way.
 */
using BaseClasses.Interfaces.Entities;
using System;
using System.Timers;

namespace BaseClasses.Interfaces.Functional
{
    public interface IMailManager
    {
        bool MailSendingInProgress{ get; }

        void StartManager();
        void StopManager();
        void AddToQueue(Guid guid);
        void AddToQueue(IMail mail);
    }
}
