/*
 * Drives the Algoritma form end to end under xUnit. Each test creates and shows a real form, types
 * into its text boxes, presses buttons and menu items through PerformClick, and then inspects
 * private fields and the labels drawn inside GroupBoxCizim. Fields are read by reflection through
 * Al, so renaming a form field breaks these tests. Yanitla answers the message boxes the form
 * raises. Parallel test runs are disabled for the assembly, so only one test's forms are open at a
 * time, which Yanitla relies on.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fuzzy.Tests
{
    /// <summary>
    /// Algoritma formunun işleri; form gösterilir ve düğmelere gerçekten basılır.
    /// </summary>
    public class AlgoritmaTestleri
    {
        /// <summary>
        /// 1., 2. ve 3. kümenin renkleri.
        /// </summary>
        private static readonly Color[] Renkler = { Color.Black, Color.Yellow, Color.DarkGreen };

        /// <summary>
        /// Looks up an instance field by name, public or not, and casts it to T. If the name is
        /// wrong, GetField returns null and the GetValue call throws. If the type is wrong, the
        /// cast throws.
        /// </summary>
        private static T Al<T>(Algoritma form, string ad)
        {
            return (T)typeof(Algoritma).GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Eylem açtığı mesaj kutusunu bir Timer ile verilen cevapla kapatır; kutunun başlığını döner.
        /// </summary>
        private static string Yanitla(DialogResult cevap, Action eylem)
        {
            // Stays null if no box appears before eylem returns, so a caller expecting "Hata" or
            // "Uyarı" then fails.
            string baslik = null;
            // A WinForms Timer ticks on the UI thread's message loop, which the modal box keeps
            // pumping while eylem is blocked inside it, so the handler runs during the call.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The snapshot keeps the loop valid if closing a box changes the open-form
                    // collection.
                    foreach (Form kutu in new ArrayList(Application.OpenForms))
                    {
                        // Any open form other than Algoritma is treated as the box, which only
                        // holds while tests run one at a time.
                        if (!(kutu is Algoritma))
                        {
                            // Stopping first keeps later ticks from handling the same box again.
                            timer.Stop();
                            baslik = kutu.Text;
                            kutu.DialogResult = cevap;
                        }
                    }
                };
                timer.Start();
                // Runs synchronously. The using block disposes the timer only after eylem returns.
                eylem();
            }
            return baslik;
        }

        /// <summary>
        /// Fills both count boxes and presses ButtonOlustur. The caller owns the returned form and
        /// must dispose it.
        /// </summary>
        private static Algoritma Hesaplanmis(string kumeSayisi, string elemanSayisi)
        {
            Algoritma form = new Algoritma();
            form.Show();
            Al<TextBox>(form, "TextBoxKumeSayisi").Text = kumeSayisi;
            Al<TextBox>(form, "TextBoxElemanSayisi").Text = elemanSayisi;
            Al<Button>(form, "ButtonOlustur").PerformClick();
            return form;
        }

        /// <summary>
        /// Hesapla'dan sonra sayı alanları kilitli, X/Y, Ekle ve Temizle açıktır; başlangıçta tersi.
        /// </summary>
        private static void Durumunda(Algoritma form, bool hesaplandi)
        {
            // ButtonOlustur is the only control expected in the opposite state to the flag.
            Assert.Equal(!hesaplandi, Al<Button>(form, "ButtonOlustur").Enabled);
            Assert.Equal(hesaplandi, Al<TextBox>(form, "TextBoxKumeSayisi").ReadOnly);
            Assert.Equal(hesaplandi, Al<TextBox>(form, "TextBoxElemanSayisi").ReadOnly);
            Assert.Equal(hesaplandi, Al<TextBox>(form, "TextBoxXDegeri").Enabled);
            Assert.Equal(hesaplandi, Al<TextBox>(form, "TextBoxYDegeri").Enabled);
            Assert.Equal(hesaplandi, Al<Button>(form, "ButtonEkle").Enabled);
            Assert.Equal(hesaplandi, Al<Button>(form, "ButtonTemizle").Enabled);
        }

        /// <summary>
        /// Beyond the control states, the initial state also means the iteration counter reads "0",
        /// nothing is drawn, and the point and center lists are empty.
        /// </summary>
        private static void BaslangicDurumunda(Algoritma form)
        {
            Durumunda(form, false);
            Assert.Equal("0", Al<Label>(form, "LabelIterasyonDegeri").Text);
            Assert.Empty(form.GroupBoxCizim.Controls);
            Assert.Empty(Al<ArrayList>(form, "VeriX"));
            Assert.Empty(Al<ArrayList>(form, "KumeX"));
        }

        [Fact]
        public void Hesapla_MerkezleriVeNoktalariEnYuksekUyeliginRengiyleCizer()
        {
            // First checks a fresh form, then disposes it and builds a computed one with 3
            // clusters and 20 points.
            Algoritma form = new Algoritma();
            form.Show();
            BaslangicDurumunda(form);
            form.Dispose();

            using (form = Hesaplanmis("3", "20"))
            {
                Label[] etiketler = form.GroupBoxCizim.Controls.Cast<Label>().ToArray();
                ArrayList kumeX = Al<ArrayList>(form, "KumeX");
                ArrayList kumeY = Al<ArrayList>(form, "KumeY");
                for (int k = 0; k < 3; k++)
                {
                    // Exactly one label per center. Convert.ToInt32 on a decimal center rounds to
                    // nearest even, so 12.5 becomes 12, and the label must sit at that point.
                    Label merkez = Assert.Single(etiketler, l => l.Text == (k + 1) + ". Kume");
                    Assert.Equal(new Point(Convert.ToInt32(kumeX[k]), Convert.ToInt32(kumeY[k])), merkez.Location);
                    Assert.Equal(Renkler[k], merkez.ForeColor);
                }
                // Data points are the lowercase "o" labels. The test assumes their order in
                // Controls matches VeriX.
                Label[] noktalar = etiketler.Where(l => l.Text == "o").ToArray();
                Assert.Equal(20, noktalar.Length);
                decimal[,] dereceler = Al<decimal[,]>(form, "YeniDereceler");
                ArrayList veriX = Al<ArrayList>(form, "VeriX");
                ArrayList veriY = Al<ArrayList>(form, "VeriY");
                for (int j = 0; j < 20; j++)
                {
                    // OrderByDescending is stable, so ties go to the lower index: degrees 0.4,
                    // 0.4, 0.2 pick cluster 0, which is Black.
                    int enYuksek = Enumerable.Range(0, 3).OrderByDescending(k => dereceler[k, j]).First();
                    Label nokta = noktalar[j];
                    Assert.Equal(new Point(Convert.ToInt32(veriX[j]), Convert.ToInt32(veriY[j])), nokta.Location);
                    Assert.Equal(Renkler[enYuksek], nokta.ForeColor);
                }
                // A single pass is not expected for this data.
                Assert.True(Convert.ToInt32(Al<Label>(form, "LabelIterasyonDegeri").Text) > 1);
                Durumunda(form, true);
            }
        }

        [Fact]
        public void Hesapla_EksikDegerdeHataVerirVeBaslangicaDoner()
        {
            Algoritma form = null;
            // An empty element count must raise a box titled "Hata". After it is answered OK, the
            // form is back in its initial state.
            Assert.Equal("Hata", Yanitla(DialogResult.OK, () => form = Hesaplanmis("3", "")));
            BaslangicDurumunda(form);
            // The cluster count "3" that was typed in is cleared as well.
            Assert.Equal("", Al<TextBox>(form, "TextBoxKumeSayisi").Text);
            form.Dispose();
        }

        [Fact]
        public void Ekle_NoktayiEnYakinMerkezinRengiyleVeUyelikleriyleCizer()
        {
            using (Algoritma form = Hesaplanmis("3", "20"))
            {
                // The point is placed exactly on the second center (index 1), so the nearest
                // center is cluster 2, which is Yellow.
                int x = Convert.ToInt32(Al<ArrayList>(form, "KumeX")[1]);
                int y = Convert.ToInt32(Al<ArrayList>(form, "KumeY")[1]);
                Al<TextBox>(form, "TextBoxXDegeri").Text = x.ToString();
                Al<TextBox>(form, "TextBoxYDegeri").Text = y.ToString();
                Al<Button>(form, "ButtonEkle").PerformClick();

                // The added point uses uppercase "O", which keeps it apart from the lowercase data
                // points.
                Label yeni = Assert.Single(form.GroupBoxCizim.Controls.Cast<Label>(), l => l.Text == "O");
                Assert.Equal(new Point(x, y), yeni.Location);
                Assert.Equal(Color.Yellow, yeni.ForeColor);
                string ipucu = Al<ToolTip>(form, "toolTipYeniVeri").GetToolTip(yeni);
                Assert.StartsWith("2. Küme Elemanı", ipucu);
                // The tooltip lists a degree for every cluster, including the third.
                Assert.Contains("3. Kume Derecesi = ", ipucu);
            }
        }

        [Fact]
        public void Ekle_EksikDegerdeHataVerirVeAlanlariTemizler()
        {
            using (Algoritma form = Hesaplanmis("3", "20"))
            {
                // Only X is filled, so Y is the missing value.
                Al<TextBox>(form, "TextBoxXDegeri").Text = "100";
                Assert.Equal("Hata", Yanitla(DialogResult.OK, () => Al<Button>(form, "ButtonEkle").PerformClick()));
                Assert.Equal("", Al<TextBox>(form, "TextBoxXDegeri").Text);
                Assert.Equal("", Al<TextBox>(form, "TextBoxYDegeri").Text);
                Assert.DoesNotContain(form.GroupBoxCizim.Controls.Cast<Label>(), l => l.Text == "O");
            }
        }

        [Fact]
        public void XYDegerleri_SinirinUstundeTemizlenirVeIpucuVerir()
        {
            using (Algoritma form = Hesaplanmis("3", "20"))
            {
                TextBox x = Al<TextBox>(form, "TextBoxXDegeri");
                TextBox y = Al<TextBox>(form, "TextBoxYDegeri");
                ToolTip ipucu = Al<ToolTip>(form, "toolTipDeger");
                // 847 and 647 are the largest accepted values. An accepted value leaves the
                // tooltip empty.
                x.Text = "847";
                y.Text = "647";
                Assert.Equal("847", x.Text);
                Assert.Equal("647", y.Text);
                Assert.Equal("", ipucu.GetToolTip(x));
                // One past each limit clears the box, and the tooltip names the limit.
                x.Text = "848";
                y.Text = "648";
                Assert.Equal("", x.Text);
                Assert.Equal("", y.Text);
                Assert.Contains("847", ipucu.GetToolTip(x));
                Assert.Contains("647", ipucu.GetToolTip(y));
            }
        }

        [Fact]
        public void TemizleVeYenile_FormuBaslangicaDondurur()
        {
            using (Algoritma form = Hesaplanmis("3", "20"))
            {
                // Temizle must reset everything, and a second run with 2 clusters and 10 points
                // must then compute again.
                Al<Button>(form, "ButtonTemizle").PerformClick();
                BaslangicDurumunda(form);
                Al<TextBox>(form, "TextBoxKumeSayisi").Text = "2";
                Al<TextBox>(form, "TextBoxElemanSayisi").Text = "10";
                Al<Button>(form, "ButtonOlustur").PerformClick();
                Assert.NotEmpty(form.GroupBoxCizim.Controls);
                // The Yenile menu item must reach the same initial state as Temizle.
                Al<ToolStripMenuItem>(form, "ToolStripMenuItemYenile").PerformClick();
                BaslangicDurumunda(form);
            }
        }

        [Fact]
        public void Cikis_OnaylanincaFormuKapatir()
        {
            Algoritma form = new Algoritma();
            form.Show();
            ToolStripMenuItem cikis = Al<ToolStripMenuItem>(form, "ToolStripMenuItemCikis");
            // Answering No to the "Uyarı" box leaves the form open, and answering Yes closes it.
            // Closing a form shown with Show also disposes it.
            Assert.Equal("Uyarı", Yanitla(DialogResult.No, () => cikis.PerformClick()));
            Assert.False(form.IsDisposed);
            Assert.Equal("Uyarı", Yanitla(DialogResult.Yes, () => cikis.PerformClick()));
            Assert.True(form.IsDisposed);
        }
    }
}
