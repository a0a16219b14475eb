namespace Ajax_ile_grafik_olusturma
{
    public partial class WebForm1
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
