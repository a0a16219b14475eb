/*
 * A static page method returns five fixed name and value pairs as hand-built JavaScript array text
 * for calling script to use; Meyve holds each pair and Page_Load does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Ajax_ile_grafik_olusturma
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
       
        /// <summary>
        /// Marking a static member as WebMethod lets page script call it directly and receive the
        /// returned string.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string VerlileriDoldur()
        {
            System.Text.StringBuilder StrSonuc = new System.Text.StringBuilder();
            StrSonuc.Append("[");
            List<Meyve> records = new List<Meyve>();

            records.Add(new Meyve()
            {
                Deger = 25,
                Ad = "Elma"
            });

            records.Add(new Meyve()
            {
                Deger = 35,
                Ad = "Armut"
            });

            records.Add(new Meyve()
            {
                Deger = 15,
                Ad = "Muz"
            });

            records.Add(new Meyve()
            {
                Deger = 45,
                Ad = "Portakal"
            });

            records.Add(new Meyve()
            {
                Deger = 55,
                Ad = "Erik"
            });

            foreach (Meyve VeriKaydi in records)
            {
                StrSonuc.Append("{");
                // The name goes in single quotes and the value is unquoted, so Elma with 25 yields
                // {y :'Elma', a:25}, followed by the comma appended next.
                StrSonuc.Append(string.Format("y :'{0}', a:{1}", VeriKaydi.Ad, VeriKaydi.Deger));
                StrSonuc.Append("},");
            }

            //-- Son virgülü kaldır.
            StrSonuc = StrSonuc.Remove(StrSonuc.Length - 1, 1);
            // Trimming the last comma relies on the list having records; with none, that removal
            // would drop the opening bracket instead.
            StrSonuc.Append("]");
            return StrSonuc.ToString();
        }


        public class Meyve
        {
            private int _Deger;
            private string _Ad;

            public int Deger
            {
                get { return _Deger; }
                set { _Deger = value; }
            }

            public string Ad
            {
                get { return _Ad; }
                set { _Ad = value; }
            }
        }
    }
}
