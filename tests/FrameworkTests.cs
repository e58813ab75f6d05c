using System.IO;
using System.Windows.Forms;
using VELRIVEX.Control;
using VELRIVEX.Controles;
using VELRIVEX.Utils;
using Xunit;

namespace VELRIVEX.Ambrosia.Tests
{
    public class FrameworkTests
    {
        [Fact]
        public void mValidarObligatorio_refuses_an_empty_required_field()
        {
            Ui.Run(() =>
            {
                using (FormEditBase form = new FormEditBase())
                {
                    GroupBox grupo = new GroupBox();
                    TxtMaestro ruc = new TxtMaestro { Obligatorio = true };
                    TxtMaestro opcional = new TxtMaestro();
                    CboMaestro rol = new CboMaestro { Obligatorio = true, DropDownStyle = ComboBoxStyle.DropDownList };
                    rol.Items.Add("ADMINISTRADOR");
                    grupo.Controls.Add(ruc);
                    form.Controls.Add(grupo);
                    form.Controls.Add(opcional);
                    form.Controls.Add(rol);

                    Assert.False(form.mValidarObligatorio());

                    ruc.Text = "   ";
                    rol.SelectedIndex = 0;
                    Assert.False(form.mValidarObligatorio());

                    ruc.Text = "20123456789";
                    Assert.True(form.mValidarObligatorio());

                    rol.SelectedIndex = -1;
                    Assert.False(form.mValidarObligatorio());
                }
            });
        }

        [Fact]
        public void XML_Parameter_is_read_back_as_written()
        {
            string archivo = Path.Combine(System.Environment.CurrentDirectory, string.Format("Parameter_{0}.xml", Globales.gEmpresaId));
            string anterior = File.Exists(archivo) ? File.ReadAllText(archivo) : null;
            SqlHelper.CreateXML_Parametros();
            string actuales = File.ReadAllText(archivo);
            try
            {
                AppConfig.XML_Parameter.Sucursal = 2;
                AppConfig.XML_Parameter.Terminal = 3;
                AppConfig.XML_Parameter.Almacen = 4;
                AppConfig.XML_Parameter.ListaPrecio = 5;
                AppConfig.XML_Parameter.TipoMoneda = 6;
                AppConfig.XML_Parameter.TipoModulo = "2";
                AppConfig.XML_Parameter.RutaImpresora = "Caja <1> & \"Cocina\"";
                AppConfig.XML_Parameter.Tipo_Impresora = 101;
                AppConfig.XML_Parameter.Tipo_Puerto = 7;
                AppConfig.XML_Parameter.Impresion_Directa = true;
                AppConfig.XML_Parameter.Pregunta_Impresion = true;
                AppConfig.XML_Parameter.Intervalo = 15000;
                AppConfig.XML_Parameter.Pantalla_FULL = true;
                SqlHelper.CreateXML_Parametros();

                AppConfig.XML_Parameter.Sucursal = 0;
                AppConfig.XML_Parameter.Terminal = 0;
                AppConfig.XML_Parameter.Almacen = 0;
                AppConfig.XML_Parameter.ListaPrecio = 0;
                AppConfig.XML_Parameter.TipoMoneda = 0;
                AppConfig.XML_Parameter.TipoModulo = "";
                AppConfig.XML_Parameter.RutaImpresora = "";
                AppConfig.XML_Parameter.Tipo_Impresora = 0;
                AppConfig.XML_Parameter.Tipo_Puerto = 0;
                AppConfig.XML_Parameter.Impresion_Directa = false;
                AppConfig.XML_Parameter.Pregunta_Impresion = false;
                AppConfig.XML_Parameter.Intervalo = 0;
                AppConfig.XML_Parameter.Pantalla_FULL = false;
                AppConfig.Read_XML_Parameter();

                Assert.Equal(2, AppConfig.XML_Parameter.Sucursal);
                Assert.Equal(3, AppConfig.XML_Parameter.Terminal);
                Assert.Equal(4, AppConfig.XML_Parameter.Almacen);
                Assert.Equal(5, AppConfig.XML_Parameter.ListaPrecio);
                Assert.Equal(6, AppConfig.XML_Parameter.TipoMoneda);
                Assert.Equal("2", AppConfig.XML_Parameter.TipoModulo);
                Assert.Equal("Caja <1> & \"Cocina\"", AppConfig.XML_Parameter.RutaImpresora);
                Assert.Equal(101, AppConfig.XML_Parameter.Tipo_Impresora);
                Assert.Equal(7, AppConfig.XML_Parameter.Tipo_Puerto);
                Assert.True(AppConfig.XML_Parameter.Impresion_Directa);
                Assert.True(AppConfig.XML_Parameter.Pregunta_Impresion);
                Assert.Equal(15000, AppConfig.XML_Parameter.Intervalo);
                Assert.True(AppConfig.XML_Parameter.Pantalla_FULL);
                Assert.Equal(2, VELRIVEX.Utils.AppConfig.XML_Parameter.Sucursal);
            }
            finally
            {
                File.WriteAllText(archivo, actuales);
                AppConfig.Read_XML_Parameter();
                if (anterior == null)
                {
                    File.Delete(archivo);
                }
                else
                {
                    File.WriteAllText(archivo, anterior);
                }
            }
        }
    }
}
