/*
 * Severity levels accepted by Logger.AddLog, each mapped there to a log4net Level.
 */
using log4net;
using log4net.Repository.Hierarchy;
using System.Web;

namespace PlataformaUispModel.Operaciones
{
    public enum LogLevel
    {
        Debug,
        Info,
        Warning,
        Error,
        Fatal
    }
}
