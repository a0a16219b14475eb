<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="Ajax_ile_grafik_olusturma.WebForm1" %>

<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>Ajax ile grafik oluşturma</title>
    <link rel="stylesheet" href="node_modules/morris.js/morris.css" />
    <script src="node_modules/jquery/dist/jquery.min.js"></script>
    <script src="node_modules/raphael/raphael.min.js"></script>
    <script src="node_modules/morris.js/morris.min.js"></script>
    <script>
        $(function () {
            $.ajax({
                type: "POST",
                url: "WebForm1.aspx/VerlileriDoldur",
                data: "{}",
                contentType: "application/json; charset=utf-8",
                dataType: "json",
                success: function (sonuc) {
                    // d is script-style text, not strict JSON, so JSON.parse refuses it.
                    Morris.Bar({
                        element: "grafik",
                        data: eval(sonuc.d),
                        xkey: "y",
                        ykeys: ["a"],
                        labels: ["Değer"]
                    });
                }
            });
        });
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <div id="grafik"></div>
    </form>
</body>
</html>
