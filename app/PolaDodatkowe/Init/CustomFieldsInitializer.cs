/*
 * Finds every concrete class in the printers' assembly that implements ICustomFieldsPrinter and
 * creates an instance of each. It then gives every document type the first printer whose
 * TypDokumentu equals it, or null if none does. A static flag makes later EnsureInitialized calls
 * return at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using PolaDodatkowe.Printing;

namespace PolaDodatkowe.Init
{
    public class CustomFieldsInitializer
    {
        private static bool m_Initialized = false;
        public static void EnsureInitialized()
        {
            if (m_Initialized == true) return;
            Initialize();
        }
        private static void Initialize()
        {
            // Activator.CreateInstance requires each matching type to have a public parameterless
            // constructor, otherwise initialization throws.
            List<ICustomFieldsPrinter> printers = typeof(CustomFieldsPrinter<>).Assembly.GetTypes().Where(x => !x.IsAbstract && x.GetInterfaces().Any(i => i == typeof(ICustomFieldsPrinter))).Select(t => Activator.CreateInstance(t)).Cast<ICustomFieldsPrinter>().ToList();
            foreach (PolaDodatkoweTypDokumentu typDokumentu in PolaDodatkoweTypDokumentu.GetValues())
            {
                var printer = printers.FirstOrDefault(x => x.TypDokumentu == typDokumentu);
                typDokumentu.Printer = printer;
            }
            // The flag is set only after all assignments, so an exception leaves it false and the
            // next EnsureInitialized call starts over.
            m_Initialized = true;
        }
    }
}
