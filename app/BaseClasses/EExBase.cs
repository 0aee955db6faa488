using System;

namespace BaseClasses
{
    /// <summary>
    /// The program's own errors; ErrorHelper tells by the kind which message to show.
    /// </summary>
    public class EExBase : ApplicationException
    {
        public EExBase(string message) : base(message)
        {
        }

        public EExBase(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class EExKontrahenci : EExBase
    {
        public EExKontrahenci(string message) : base(message)
        {
        }
    }

    public class EExPracownicy : EExBase
    {
        public EExPracownicy(string message) : base(message)
        {
        }

        public EExPracownicy(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class EExZlecenia : EExBase
    {
        public EExZlecenia(string message) : base(message)
        {
        }
    }

    public class EExPolaczenie : EExBase
    {
        public EExPolaczenie(string message) : base(message)
        {
        }
    }

    public class EExPodmioty : EExBase
    {
        public EExPodmioty(string message) : base(message)
        {
        }
    }

    public class EExWydruki : EExBase
    {
        public EExWydruki(string message) : base(message)
        {
        }
    }

    public class EExFaktury : EExBase
    {
        public EExFaktury(string message) : base(message)
        {
        }

        public EExFaktury(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class EExSesja : EExBase
    {
        public EExSesja(string message) : base(message)
        {
        }

        public EExSesja(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class EExRowNotFound : EExBase
    {
        public EExRowNotFound(string message) : base(message)
        {
        }
    }
}
