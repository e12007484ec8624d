/*
 * Writes CSV reports of upload results into the reports folder that ConfiguracionGeneral supplies
 * when a Reporte is built. GeneraReporte turns a list of Respuesta objects into rows and copies
 * the .xml of each failed entry from the read folder into the errors folder. GeneraReporteGeneral
 * writes rows from DatosArchivo records and returns whether the file was finished. Both methods
 * catch exceptions and append their messages to errores instead of throwing, so callers read
 * errores after each call.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.IO;


namespace Cliente
{   
    public class Reporte
    {   
        public string errores { get; set; }
        public string NombreReporte { get; set; }
        public string CarpetaReportes="";
        public string CarpetaErroneos = "";
        private ConfiguracionGeneral Confgral = new ConfiguracionGeneral();
        /// <summary>
        /// Configuration is read once here, and both report methods use the folders copied out of
        /// it.
        /// </summary>
        public Reporte()
        {
            Confgral.ObtieneConfiguracion();
            CarpetaReportes = Confgral.Reportes;
            CarpetaErroneos = Confgral.Erroneos;
        }
        public void GeneraReporte(List<Respuesta> Lres, string CarpetaLectura)
        {
            try
            {
                // The timestamp uses H without a leading zero, which keeps colons out of the file
                // name. It goes down to the millisecond, so the reports of folders processed within
                // the same second keep their own names.
                string fechaReporte = DateTime.Now.ToString("dd-MM-yyyy_Hmmssfff");

                // The path is joined with a literal backslash, so CarpetaReportes is expected
                // without a trailing separator.
                NombreReporte = CarpetaReportes + @"\Reporte" + fechaReporte + ".csv";
                //Escribe reporte
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(NombreReporte))
                {
                    int qrows = 1;
                    foreach (Respuesta xr in Lres)
                    {
                        // The header goes out only on the first pass of the loop, so an empty list
                        // leaves a created but empty file.
                        if (qrows == 1)
                        {
                            sw.WriteLine("Fecha Envio,UUID,Nombre Archivo,Estatus,Resultado del envio,Detalles");
                        }

                        if (xr.error_code == "")
                        {
                            // The date column is the moment the row is written, not a value taken
                            // from the response.
                            sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy_H:mm:ss") + "," + xr.uuid + "," + xr.file + ",Subido: SI ,Subido exitosamente," + xr.error);

                        }

                        // Null fails both this test and the one above as an empty string, so a
                        // response with a null error_code is reported and copied as a failure.
                        if (xr.error_code != "")
                        {
                            sw.WriteLine(DateTime.Now.ToString("dd-MM-yyyy_H:mm:ss") + "," + xr.uuid + "," + xr.file + ",Subido: NO ,No se pudo obtener informacion," + xr.error);
                            //copia fallidos
                            try
                            {
                                string xsource = Path.Combine(CarpetaLectura, xr.file);
                                string dest = Path.Combine(CarpetaErroneos, xr.file);
                                // The file name is stored without an extension, so ".xml" is added
                                // to both paths, and an existing copy in the errors folder is
                                // overwritten. A failed copy is recorded and the loop moves on to
                                // the next response.
                                System.IO.File.Copy(xsource + ".xml", dest + ".xml", true);
                            }
                            catch (Exception ex)
                            {
                                errores += ex.Message;
                            }
                        }


                        qrows++;
                    }

                }

            }
            catch (Exception ex)
            {
                // An exception here, such as the report file failing to open, stops the remaining
                // rows. Messages are joined with no separator.
                errores += ex.Message;

            }

        }
        public bool GeneraReporteGeneral(List<DatosArchivo> Lda)
        {
            bool bResult = false;
            try
            {
                // This name stops at seconds, so a second general report within the same second
                // opens the same path and replaces the first.
                string fechaReporte = DateTime.Now.ToString("dd-MM-yyyy_Hmmss");
                NombreReporte = CarpetaReportes + @"\Reporte" + fechaReporte + ".csv";

                //Escribe reporte
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(NombreReporte))
                {
                    // The header is written before the loop, so an empty list still yields a
                    // header-only file.
                    sw.WriteLine("Fecha Envio,UUID,Nombre Archivo,Subido,Resultado del envio,Detalles");

                    foreach (var xr in Lda)
                    {
                        if (xr.Error == "")
                        {
                            sw.WriteLine(xr.Fecha + "," + xr.UUID + "," + xr.Nombre + "," + xr.Recibido + ",Subido exitosamente," + xr.Error);

                        }
                        else
                        {
                            sw.WriteLine(xr.Fecha + "," + xr.UUID + "," + xr.Nombre + "," + xr.Recibido + ",No se pudo obtener informacion," + xr.Error);
                        }
                    }
                }
                bResult= true;
            }
            catch (Exception ex)
            {
                errores += ex.Message;
                bResult = false;
            }
            // False means errores holds the reason; the report file may already exist partly
            // written.
            return bResult;
        }

    }

    /// <summary>
    /// Only error_code, error, uuid and file are read by GeneraReporte.
    /// </summary>
    public class Respuesta
    {
        public bool success { get; set; }
        public string error_code { get; set; }
        public string error { get; set; }
        public string token { get; set; }
        public string method { get; set; }
        public string invoke { get; set; }
        public bool download { get; set; }
        public string email { get; set; }
        public string cfdi_version { get; set; }
        public Addenda addenda { get; set; }
        public string file_mime { get; set; }
        public string file { get; set; }
        public string testing { get; set; }
        public string uuid { get; set; }
        public string serie { get; set; }
        public string folio { get; set; }
        public string rfc_emisor { get; set; }
        public string rfc_receptor { get; set; }
        public string tipo_cfdi { get; set; }
        public int estatus { get; set; }
        public int sourse { get; set; }
        public string file_name { get; set; }
        public string extra_b2b_rfc { get; set; }
        public string extra_b2b { get; set; }
        public string idAddenda { get; set; }
        public CfdiData cfdi_data { get; set; }
    }

    /// <summary>
    /// Reciben el JSON del portal; ningún código lee sus miembros.
    /// </summary>
    public class Addenda
    {
    }

    public class CfdiData
    {
    }
}
