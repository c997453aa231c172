using System;
using System.IO;
using System.Linq;
using log4net.Appender;

namespace Uisp.Tests
{
    // Lo que comparten las pruebas: log4net configurado desde App.config, y locales y nombres nuevos
    // en cada prueba, porque la base de datos de MariaDB se conserva entre corridas.
    internal static class Entorno
    {
        private static readonly Random azar = new Random();

        static Entorno()
        {
            // Runs before any test logs, so log4net reads its appenders from App.config.
            log4net.Config.XmlConfigurator.Configure();
        }

        public static int NuevoLocal()
        {
            // Random is not thread-safe, and xUnit runs test classes in parallel.
            lock (azar) return azar.Next(1000000, int.MaxValue);
        }

        public static string Unico(string prefijo)
        {
            // Appends 10 hex characters of a new GUID, e.g. "Gómez 3f2a9c01be".
            return prefijo + " " + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        public static string Mac()
        {
            // Six random bytes in uppercase hex, joined by colons, e.g. "0A:1B:2C:3D:4E:5F".
            lock (azar) return string.Join(":", Enumerable.Range(0, 6).Select(_ => azar.Next(256).ToString("X2")));
        }

        public static string Log()
        {
            // Throws unless exactly one file appender is configured.
            var archivo = log4net.LogManager.GetRepository().GetAppenders().OfType<FileAppender>().Single();
            // Flushes so recent events are on disk. The file is opened with ReadWrite sharing
            // because log4net keeps it open.
            archivo.Flush(1000);
            using (var lector = new StreamReader(new FileStream(archivo.File, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return lector.ReadToEnd();
        }
    }
}
