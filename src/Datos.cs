/*
 * Stores the client's data in separate LiteDB files under the bd folder: processed files, the
 * single configuration record, an application log and the list of folders to read. Each method
 * opens its database file, works on one named collection and disposes the connection when the
 * method ends, so no state is kept between calls apart from the path. For files and folders, the
 * record key is the name or path itself.
 */
using System.Collections.Generic;
using System.IO;
using System;
using LiteDB;

namespace Cliente
{
    public class Datos
    {
        /// <summary>
        /// Built from the current working directory, not the executable's folder. Starting the app
        /// from elsewhere reads and writes a different bd folder. Every connection string starts
        /// with this field; the shared connection opens the file per operation.
        /// </summary>
        string path = "Connection=shared;Filename=" + Directory.GetCurrentDirectory() + "\\bd\\";

        /// <summary>
        /// Registers a file by name, using the name as key and as a placeholder UUID. Inserting a
        /// name already stored throws a duplicate-key error, which Operaciones.Procesa takes to
        /// mean the file was handled before, and it skips that file.
        /// </summary>
        public void ConexionArchivos(string nombre)
        {
            using LiteDatabase db = new LiteDatabase(path + "DatosArchivo.db");
            ILiteCollection<DatosArchivo> col = db.GetCollection<DatosArchivo>("DatosArchivo");
            DatosArchivo Da = new DatosArchivo();
            Da.Id = nombre;
            Da.Nombre = nombre;
            Da.UUID = nombre;
            col.Insert(Da);
        }
        /// <summary>
        /// Replaces the whole record whose key is nombre, with every field taken from the
        /// arguments. If ConexionArchivos never stored that name, Update matches nothing and
        /// returns false, which is ignored, so nothing is written.
        /// </summary>
        public void ActualizarArchivos(string nombre, string uuid, string fecha, string recibido, string detalles, string error)
        {
            using LiteDatabase db = new LiteDatabase(path + "DatosArchivo.db");
            ILiteCollection<DatosArchivo> col = db.GetCollection<DatosArchivo>("DatosArchivo");
            DatosArchivo Da = new DatosArchivo();
            Da.Id = nombre;
            Da.Nombre = nombre;
            Da.UUID = uuid;
            Da.Fecha = fecha;
            Da.Recibido = recibido;
            Da.Detalles = detalles;
            Da.Error = error;
            col.Update(Da);
        }

        /// <summary>
        /// Copies every stored file record into a list, so the result stays usable after the
        /// database closes. An empty collection gives an empty list.
        /// </summary>
        public List<DatosArchivo> TomaTodo()
        {
            List<DatosArchivo> Lda = new List<DatosArchivo>();
            using LiteDatabase db = new LiteDatabase(path + "DatosArchivo.db");
            ILiteCollection<DatosArchivo> col = db.GetCollection<DatosArchivo>("DatosArchivo");
            var dd = col.FindAll();
            foreach (DatosArchivo Da in dd)
            {
                Lda.Add(Da);
            }
            return Lda;
        }
        #region "Tabla configuracion"
        /// <summary>
        /// Seeds the configuration with the one record keyed "1": all text empty, flags false,
        /// Segundos 0 and Version "1.0". This throws if that record already exists, so
        /// ConfiguracionGeneral calls it only after finding the collection empty.
        /// </summary>
        public void ConexionConfiguracion()
        {
            using LiteDatabase db = new LiteDatabase(path + "DatosConfiguracion.db");
            ILiteCollection<DatosVariables> col = db.GetCollection<DatosVariables>("DatosConfiguracion");
            DatosVariables dat = new DatosVariables();
            dat.Id = "1";
            dat.URL = "";
            dat.Metodo = "";
            dat.Token = "";
            dat.Addenda = "";
            dat.Erroneos = "";
            dat.Reporte = "";
            dat.RFC = "";
            dat.TimerActivo = false;
            dat.Segundos = 0;
            dat.Version = "1.0";
            dat.Emisor = "";
            dat.Contrato = false;
            dat.EnviaCorreo = false;
            dat.DirCorreo = "";
            col.Insert(dat);
        }
        /// <summary>
        /// Overwrites record "1" with all the given values, with Version fixed at "1.0". Fields
        /// cannot be changed one at a time, and a caller passing null stores null. If the record
        /// was never created, Update matches nothing and no record is written.
        /// </summary>
        public void updateConfiguracion(string rfc, string metodo, string addenda, string url, string token, string erroneos, string reporte, bool activo, int segundos, string emisor, bool contrato, bool Correo, string dirCorreo)
        {
            using LiteDatabase db = new LiteDatabase(path + "DatosConfiguracion.db");
            ILiteCollection<DatosVariables> col = db.GetCollection<DatosVariables>("DatosConfiguracion");
            DatosVariables dat = new DatosVariables();
            dat.Id = "1";
            dat.URL = url; 
            dat.Metodo = metodo; 
            dat.Token = token; 
            dat.Addenda = addenda; 
            dat.Erroneos = erroneos; 
            dat.Reporte = reporte; 
            dat.RFC = rfc;
            dat.TimerActivo = activo;
            dat.Segundos = segundos;
            dat.Version = "1.0"; 
            dat.Emisor = emisor; 
            dat.Contrato = contrato; 
            dat.EnviaCorreo = Correo;
            dat.DirCorreo = dirCorreo; 
            col.Update(dat);
        }
        /// <summary>
        /// Returns an empty list when ConexionConfiguracion has never run.
        /// </summary>
        public List<DatosVariables> ObtenerConfiguracion()
        {
            List<DatosVariables> Lda = new List<DatosVariables>();
            using LiteDatabase db = new LiteDatabase(path + "DatosConfiguracion.db");
            ILiteCollection<DatosVariables> col = db.GetCollection<DatosVariables>("DatosConfiguracion");
            var dd = col.FindAll();
            foreach (DatosVariables d in dd)
            {
                Lda.Add(d);
            }
            return Lda;
        }
        #endregion
        #region "Bitacora"
        /// <summary>
        /// The timestamp string doubles as the key. Two entries with the same fecha, such as two
        /// within one second in the callers' format, collide, and the second Insert throws.
        /// </summary>
        public void RegistraBitacoraApp(string descripcion, string fecha, bool usuario)
        {
            using LiteDatabase db = new LiteDatabase(path + "BitApp.db");
            ILiteCollection<DatosBitacoraAplicacion> col = db.GetCollection<DatosBitacoraAplicacion>("BitApp");
            DatosBitacoraAplicacion dat = new DatosBitacoraAplicacion();
            dat.id = fecha;
            dat.Fecha = fecha;
            dat.Descipcion = descripcion;
            if (usuario == true)
            {
                dat.Usuario = "Usuario";
            }
            else
            {
                dat.Usuario = "Aplicacion";
            }
            col.Insert(dat);
        }
        public List<DatosBitacoraAplicacion> ObtenBitacoraApp()
        {
            List<DatosBitacoraAplicacion> Lda = new List<DatosBitacoraAplicacion>();
            using LiteDatabase db = new LiteDatabase(path + "BitApp.db");
            ILiteCollection<DatosBitacoraAplicacion> col = db.GetCollection<DatosBitacoraAplicacion>("BitApp");
            var dd = col.FindAll();
            foreach (DatosBitacoraAplicacion d in dd)
            {
                Lda.Add(d);
            }
            return Lda;
        }
        #endregion
        #region "String Tablas"
        /// <summary>
        /// The folder path is both key and display name, so adding a path already listed throws on
        /// Insert.
        /// </summary>
        public void AgregarRutasLectura(string RutaCarpeta)
        {
            using LiteDatabase db = new LiteDatabase(path + "DatosCarpetasLectura.db");
            ILiteCollection<DatosString> col = db.GetCollection<DatosString>("DatosCarpetasLectura");
            DatosString dat = new DatosString();
            dat.id = RutaCarpeta;
            dat.Nombre = RutaCarpeta;            
            col.Insert(dat);
        }
        /// <summary>
        /// Deletes by key, which is the path given to AgregarRutasLectura; a path not listed
        /// removes nothing.
        /// </summary>
        public void EliminaRutasLectura(string RutaCarpeta)
        {
            using LiteDatabase db = new LiteDatabase(path + "DatosCarpetasLectura.db");
            ILiteCollection<DatosString> col = db.GetCollection<DatosString>("DatosCarpetasLectura");
            col.Delete(RutaCarpeta);
        }
        /// <summary>
        /// Lists every registered folder, with the path held in Nombre.
        /// </summary>
        public List<DatosString> ConsultarRutasLectura()
        {
            List<DatosString> Lda = new List<DatosString>();
            using LiteDatabase db = new LiteDatabase(path + "DatosCarpetasLectura.db");
            ILiteCollection<DatosString> col = db.GetCollection<DatosString>("DatosCarpetasLectura");
            var dd = col.FindAll();
            foreach (DatosString d in dd)
            {
                Lda.Add(d);
            }
            return Lda;
        }
        #endregion
    }
}
