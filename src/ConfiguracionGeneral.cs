/*
 * Holds the app's settings in memory and keeps them in step with the single stored configuration
 * record. ObtieneConfiguracion loads that record through Datos, creating a blank one first when
 * the store is empty; each Guarda method then changes one group of values and writes the whole set
 * back. Every save sends all fields, so the object must be loaded before any save, or the fields
 * not yet loaded are stored as null, false or zero.
 */
using System.Collections.Generic;

namespace Cliente
{
    public class ConfiguracionGeneral
    {
        #region "Propiedades"
        public string URL { get; set; }
        public string Metodo { get; set; }
        public string Addenda { get; set; }
        public string Token { get; set; }
        public string Rfc { get; set; }
        public string Erroneos { get; set; }
        public string Reportes { get; set; }
        public bool TimerActivo { get; set; }
        public int Segundos { get; set; }
        public string Version { get; set; }
        public bool Contrato { get; set; }
        public bool EnviaCorreo { get; set; }
        public string DirCorreo { get; set; }
        #endregion
        /// <summary>
        /// Every load and save goes through this one Datos instance.
        /// </summary>
        Datos Dat = new Datos();
        List<DatosVariables> ListDatVar = new List<DatosVariables>();
        /// <summary>
        /// An empty result means no record exists yet, so a blank one is inserted and read again.
        /// Each record found overwrites the properties in turn, so with several the last one read
        /// wins.
        /// </summary>
        public void ObtieneConfiguracion()
        {
            ListDatVar = Dat.ObtenerConfiguracion();
            if (ListDatVar.Count == 0)
            {
                Dat.ConexionConfiguracion();
                ListDatVar = Dat.ObtenerConfiguracion();
            }
            foreach (DatosVariables d in ListDatVar)
            {
                this.URL = d.URL;
                this.Metodo = d.Metodo;
                this.Addenda = d.Addenda;
                this.Token = d.Token;
                this.Rfc = d.RFC;
                this.Erroneos = d.Erroneos;
                this.Reportes = d.Reporte;
                this.TimerActivo = d.TimerActivo;
                this.Segundos = d.Segundos;
                this.Version = d.Version;
                this.Contrato = d.Contrato;
                this.EnviaCorreo = d.EnviaCorreo;
                this.DirCorreo = d.DirCorreo;
            }
        }
        public void GuardaConfiguracionConexion(string url, string token)
        {
            this.URL = url;
            this.Token = token;
            // Every save writes Contrato as true and Emisor as empty, whatever was loaded; Version
            // is not passed, and Datos stores its own value.
            Dat.updateConfiguracion(Rfc, Metodo, Addenda, URL, Token, Erroneos, Reportes, TimerActivo, Segundos, "", true, EnviaCorreo, DirCorreo);
        }
        public void GuardaConfiguracionCarpetas(string erroneos, string reportes)
        {
            this.Erroneos = erroneos;
            this.Reportes = reportes;
            Dat.updateConfiguracion(Rfc, Metodo, Addenda, URL, Token, Erroneos, Reportes, TimerActivo, Segundos, "", true, EnviaCorreo, DirCorreo);
        }
        public void GuardaConfiguracionEmpresa(string rfc, string metodo, string addenda)
        {
            this.Rfc = rfc;
            // Maps the screen label to the value sent to the portal, e.g. "Actualiza Addenda"
            // becomes "update_addenda". A label matching no case leaves Metodo unchanged.
            switch (metodo)
            {
                case "Envia CFDI con Addenda":
                    this.Metodo = "send";
                    break;
                case "Actualiza Addenda":
                    this.Metodo = "update_addenda";
                    break;
            }
            // An unmatched label, null included, matches no case and keeps the current Addenda.
            switch (addenda)
            {
                case "Ninguna":
                    this.Addenda = "NONE";
                    break;
                case "7/24":
                    this.Addenda = "724";
                    break;
                case "AMECE 7.1":
                    this.Addenda = "AMECE71";
                    break;
            }
            Dat.updateConfiguracion(Rfc, Metodo, Addenda, URL, Token, Erroneos, Reportes, TimerActivo, Segundos, "", true, EnviaCorreo, DirCorreo);
        }
        public void GuardaConfiguracionTimer(bool activo, int segundos)
        {
            this.TimerActivo = activo;
            this.Segundos = segundos;
            Dat.updateConfiguracion(Rfc, Metodo, Addenda, URL, Token, Erroneos, Reportes, TimerActivo, Segundos, "", true, EnviaCorreo, DirCorreo);
        }
        /// <summary>
        /// dCorreo is kept as one string; EnvioMail later splits it on commas into separate
        /// recipients.
        /// </summary>
        public void GuardaConfiguracionEnvioCorreos(bool enviaCorreo, string dCorreo)
        {
            this.EnviaCorreo = enviaCorreo;
            this.DirCorreo = dCorreo;
            Dat.updateConfiguracion(Rfc, Metodo, Addenda, URL, Token, Erroneos, Reportes, TimerActivo, Segundos, "", true, EnviaCorreo, DirCorreo);
        }
    }
}
