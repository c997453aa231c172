/*
 * Holds one settable string property named DbContext and has no behavior of its own.
 */
using System.Security.Cryptography;

namespace QuavoVio.Model

{
    public class Configuracion
    {

        public string DbContext { get; set; }
    }

  
}
