/*
 * Runs a clustering demo in a Windows Forms window. The user types a cluster count and a point
 * count and presses Hesapla. The form then hands shared coordinate lists and degree matrices in
 * turn to RandomAtama, UyelikDereceleri, KumeMerkezleri and Iterasyon, and draws every centre and
 * point as a coloured label inside GroupBoxCizim. The typed counts must stay fixed until Temizle
 * or Yenile resets everything through Enabled_False_Durumlari, because later handlers read them
 * again. Extra points typed into the X and Y boxes are scored against the current centres without
 * rerunning KumeMerkezleri or Iterasyon, and each one is coloured by the cluster where its degree
 * is highest.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Fuzzy
{
    /// <summary>
    /// Algoritma adlı formumuzun süslemesi yapılıyor.
    /// </summary>
    public class Algoritma : Form
    {
        /// <summary>
        /// Scratch arrays sized to the cluster count. Label_Veri_Cizme refills them for every
        /// point, and Enabled_False_Durumlari zeroes them once they exist, since they are null
        /// before the first Hesapla.
        /// </summary>
        private decimal[] Eski;
        private decimal[] Yeni;
        /// <summary>
        /// Degree matrices sized [cluster count, point count] and indexed [k, j] for cluster k and
        /// point j. Both go to Iterasyon_Hesapla, and YeniDereceler is also what Label_Veri_Cizme
        /// reads to choose colours.
        /// </summary>
        private decimal[,] YeniDereceler;
        private decimal[,] EskiDereceler;
        /// <summary>
        /// Drawing surface: every centre and point label is added to its Controls, and a reset
        /// removes and disposes all of them.
        /// </summary>
        public GroupBox GroupBoxCizim;
        private GroupBox GroupBoxAyarlamalar;
        private Button ButtonOlustur;
        private Label LabelElemanSayisi;
        private Label LabelKumeSayisi;
        private TextBox TextBoxElemanSayisi;
        private TextBox TextBoxKumeSayisi;
        /// <summary>
        /// There are separate tooltips for points, centres, range warnings and hand-added points,
        /// so a reset can empty the three label tooltips with RemoveAll without touching the
        /// warning tooltip.
        /// </summary>
        private ToolTip ToolTipVeri;
        private ToolTip ToolTipKume;
        private ContextMenuStrip ContextMenuStripEkler;
        private ToolStripMenuItem ToolStripMenuItemCikis;
        private ToolStripMenuItem ToolStripMenuItemYenile;
        private ToolStripSeparator ToolStripMenuItemAyirici;
        private Button ButtonTemizle;
        private Label LabelIterasyonSayisi;
        private Label LabelIterasyonDegeri;
        private Button ButtonEkle;
        private Label LabelYDegeri;
        private Label LabelXDegeri;
        private TextBox TextBoxYDegeri;
        private TextBox TextBoxXDegeri;
        private ToolTip toolTipDeger;
        private ToolTip toolTipYeniVeri;
        /// <summary>
        /// Passed unchanged to every membership, centre and iteration call, including the one made
        /// for a hand-added point.
        /// </summary>
        private readonly double m = 2;
        /// <summary>
        /// Only Iterasyon_Hesapla receives this value.
        /// </summary>
        private readonly decimal Epsilon = 1;  // Epsilon burada 1 olarak alınır
        // Gerekli tanımlanmalar (Arraylist)
        private ArrayList VeriX = new ArrayList();
        /// <summary>
        /// VeriX and VeriY hold point coordinates as boxed values, paired by index: entry j of each
        /// gives point j. Drawing reads them back with Convert.ToInt32.
        /// </summary>
        private ArrayList VeriY = new ArrayList();
        /// <summary>
        /// KumeX and KumeY hold centre coordinates in cluster order. Index k here is cluster k in
        /// the degree matrices and in the colour switch.
        /// </summary>
        private ArrayList KumeX = new ArrayList();
        private ArrayList KumeY = new ArrayList();
        /// <summary>
        /// Owns the context menu and all four tooltips, which Dispose releases through it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Form bileşenleri oluşturulur.
        /// </summary>
        public Algoritma()
        {
            // Builds all controls. Until Hesapla succeeds, the drawing box, the X/Y entry boxes
            // and Ekle stay disabled as set there.
            this.InitializeComponent();
        }


        /// <summary>
        /// Başlangıçtaki değerler girildikten sonra "Hesapla" butonuna basıldığında çalışan kodlar.
        /// </summary>
        private void ButtonOlustur_Click(object sender, EventArgs e)
        {
            // Any failure lands in the catch. This includes empty or non-numeric counts, which
            // make Convert.ToInt32 throw, and negative counts, which make the array allocations
            // throw. It also covers anything thrown by the helper classes or by drawing.
            try //Hata Atma
            {
                //Veri noktalarının üye fonksiyonlarının matris halindeki atamaları
                this.YeniDereceler = new decimal[Convert.ToInt32(this.TextBoxKumeSayisi.Text), Convert.ToInt32(this.TextBoxElemanSayisi.Text)];
                // Both matrices have one row per cluster and one column per point, so a count of 3
                // clusters and 50 points gives 3 × 50 decimals each.
                this.EskiDereceler = new decimal[Convert.ToInt32(this.TextBoxKumeSayisi.Text), Convert.ToInt32(this.TextBoxElemanSayisi.Text)];
                // İlk küme elemanlarının dizisel atamaları
                this.Eski = new decimal[Convert.ToInt32(this.TextBoxKumeSayisi.Text)];
                // Sized to the cluster count because Label_Veri_Cizme copies one column of the
                // degree matrix into each of them.
                this.Yeni = new decimal[Convert.ToInt32(this.TextBoxKumeSayisi.Text)];
                //RandomAtama isimli sınıfta bulunan metodları kullanarak veri noktalarının rastgele atanması
                RandomAtama.Otomatik_Deger_Atama(Convert.ToInt32(this.TextBoxElemanSayisi.Text), this.VeriX, 2225);
                RandomAtama.Otomatik_Deger_Atama(Convert.ToInt32(this.TextBoxElemanSayisi.Text), this.VeriY, 1700);
                //Kume merkezlerinin rastgele atanması
                RandomAtama.Otomatik_Deger_Atama(Convert.ToInt32(this.TextBoxKumeSayisi.Text), this.KumeX, 2225);
                RandomAtama.Otomatik_Deger_Atama(Convert.ToInt32(this.TextBoxKumeSayisi.Text), this.KumeY, 1700);
                //EskiDereceler dizisine, YeniDereceler dizisine, Arraylistlerin içine yazılanların atanması
                // Ardından bu değerlerin oluşturdukları matrisleri matematiksel olarak oluşturma ve eşleştirmesi.
                RandomAtama.Otomatik_Deger_Atama(this.EskiDereceler, this.YeniDereceler, this.VeriX, this.KumeX);
                // Üye fonksiyonlarının hesaplanma işlemi.
                UyelikDereceleri uyelikDereceleri = new UyelikDereceleri();
                // Degrees are computed into YeniDereceler from the current point and centre lists.
                // The centre step below depends on this matrix being filled first.
                uyelikDereceleri.Uyelik_Degerleri(this.m, this.YeniDereceler, this.VeriX, this.VeriY, this.KumeX, this.KumeY);
                // Çıkan sonuçları yeni verilere tekrar atayıp yeni küme merkezlerinin,
                // üye fonksiyonlarının teker teker oluşturulmaları.
                KumeMerkezleri kumeMerkezleri = new KumeMerkezleri();
                // The centre step runs once per axis with the same degree matrix: X centres from
                // VeriX, then Y centres from VeriY.
                kumeMerkezleri.Yeni_Kume_Merkezi_Tek_Eksen(this.m, this.YeniDereceler, this.VeriX, this.KumeX);
                kumeMerkezleri.Yeni_Kume_Merkezi_Tek_Eksen(this.m, this.YeniDereceler, this.VeriY, this.KumeY);
                // Yukarıdaki işlemlerden çıkan sonuçlardan epsilon değerinden büyük olanların alınıp,
                // tekrardan yeniden hesaplanıp eskiye eşitlenmesi.
                Iterasyon iterasyon = new Iterasyon();
                // Gets both matrices, Epsilon and all four lists. Afterwards its sayi field holds
                // the count shown in the label, and the lists hold the positions that are drawn.
                iterasyon.Iterasyon_Hesapla(this.m, this.EskiDereceler, this.YeniDereceler, this.Epsilon, this.VeriX, this.VeriY, this.KumeX, this.KumeY);
                // Bu epsilon değerleri aracılığı ile ne kadar iterasyon gerektiğinin ekrana basılması.
                this.LabelIterasyonDegeri.Text = iterasyon.sayi.ToString();
                // Kume merkezlerinin çizilmesi.
                this.Label_Ciz_KumeMerkezleri(this.KumeX, this.KumeY);
                // Veri merkezlerinin çizilmesi.
                this.Label_Veri_Cizme(this.YeniDereceler, this.Eski, this.Yeni, this.VeriX, this.VeriY, this.KumeX);
                // Bütün bu işlemlerden sonra diğer objelerin erişim seçeneklerinin açılması.
                Enabled_True_Durumlari();
            }
            catch // Olabilecek hatalarda çalışacakları yazılıyor.
            {
                //Hata sonucu ekrana çıkacak mesaj kutusunun tasarlanması, ve çıktının ne olacağı.
                MessageBox.Show("Eksik veya hatalı değer girdiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The reset also removes any labels already drawn before the failure and
                // re-enables count entry.
                Enabled_False_Durumlari();
            }
        }
        /// <summary>
        /// "Ekle" butonu tıklandığında çalışan kodlar
        /// </summary>
        private void ButtonEkle_Click(object sender, EventArgs e)
        {
            // Yukarıdakiyle aynı işlemler sonucu bu kısmı çok açıklamaya gerek kalmayacak
            UyelikDereceleri uyelikDereceleri = new UyelikDereceleri();
            // One column only, because a single typed point is scored. Its size comes from the
            // read-only cluster box, so it matches KumeX and KumeY.
            decimal[,] yeniDerece = new decimal[Convert.ToInt32(this.TextBoxKumeSayisi.Text), 1];
            // eski keeps the degrees in cluster order, while derece is sorted in place below.
            decimal[] eski = new decimal[Convert.ToInt32(this.TextBoxKumeSayisi.Text)];
            decimal[] derece = new decimal[Convert.ToInt32(this.TextBoxKumeSayisi.Text)];
            // One-element lists, so the membership call sees exactly one point at index 0.
            ArrayList x = new ArrayList();
            ArrayList y = new ArrayList();
            try
            {
                // A blank or non-numeric entry throws here, before any degree is computed, and the
                // catch clears both boxes.
                x.Add(Convert.ToInt32(this.TextBoxXDegeri.Text));
                y.Add(Convert.ToInt32(this.TextBoxYDegeri.Text));
                // üye fonksiyootlarının hesaplanması
                uyelikDereceleri.Uyelik_Degerleri(this.m, yeniDerece, x, y, this.KumeX, this.KumeY);
                string text = "";
                int kumeSayisi = Convert.ToInt32(this.TextBoxKumeSayisi.Text);
                // The outer loop runs once, so j is always 0, matching the single column and the
                // single point.
                int say1 = 1;
                Label[] labelekle = new Label[say1];
                for (int j = 0; j < say1; j++)
                {
                    for (int k = 0; k < kumeSayisi; k++)
                    {
                        text += k + 1 + ". Kume Derecesi = " + yeniDerece[k, j] + "\n";
                        eski[k] = yeniDerece[k, j];
                        derece[k] = yeniDerece[k, j];
                    }
                    //Dizi sıralanıp en yuksek eksene atanır.
                    Array.Sort(derece);
                    for (int k = 0; k < kumeSayisi; k++)
                    {
                        // After the ascending sort, the last element is the highest degree, and
                        // the matching k picks the cluster. If several clusters share that top
                        // degree, a label is created and added for each of them at the same spot.
                        if (derece[derece.Length - 1] == eski[k])
                        {
                            labelekle[j] = new Label();
                            labelekle[j].Font = new Font("French Script MT", 6);
                            labelekle[j].AutoSize = true;
                            labelekle[j].Location = new Point(Convert.ToInt32(x[j]), Convert.ToInt32(y[j]));
                            labelekle[j].Text = "O";
                            // Clusters beyond the tenth match no case and keep the label's default
                            // colour.
                            switch (k + 1)
                            {
                                // Eksenlere eklenen noktaların hangi kümeye ait olduklarını rahat algılayıp,
                                // renklerle destekli itemları çizer.
                                case 1: labelekle[j].ForeColor = Color.Black; break;
                                case 2: labelekle[j].ForeColor = Color.Yellow; break;
                                case 3: labelekle[j].ForeColor = Color.DarkGreen; break;
                                case 4: labelekle[j].ForeColor = Color.DarkRed; break;
                                case 5: labelekle[j].ForeColor = Color.Brown; break;
                                case 6: labelekle[j].ForeColor = Color.Purple; break;
                                case 7: labelekle[j].ForeColor = Color.DarkBlue; break;
                                case 8: labelekle[j].ForeColor = Color.Turquoise; break;
                                case 9: labelekle[j].ForeColor = Color.LightPink; break;
                                case 10: labelekle[j].ForeColor = Color.DarkCyan; break;
                            }
                            // A capital "O" marks a hand-added point, unlike the lowercase "o"
                            // used for generated points.
                            this.GroupBoxCizim.Controls.Add(labelekle[j]);
                            // The tooltip lists the degree for every cluster, collected in text
                            // during the first loop.
                            this.toolTipYeniVeri.SetToolTip(labelekle[j], (k + 1) + ". Küme Elemanı\n" + "X Noktası = " + Convert.ToInt32(x[j]) + "\nY Noktası = " + Convert.ToInt32(y[j]) + "\n --------------------------- \n" + text);
                        }
                    }
                    // text is reset so that a further point would not inherit these degree lines.
                    text = "";
                }
            }
            catch
            {
                // Hatalı bir tıklama sonrası çalışacak kodlar
                MessageBox.Show("Eksik veya hatalı değer girdiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Clearing re-raises TextChanged with empty text, which the range handlers
                // silently ignore.
                TextBoxXDegeri.Clear();
                TextBoxYDegeri.Clear();
                TextBoxXDegeri.Focus();
            }
            // Runs on both success and failure. The lists are local, so this only empties them
            // before they go out of scope.
            x.Clear();
            y.Clear();
        }
        /// <summary>
        /// Temizle tuşuna basıldığında tüm sistemin sıfırlanması ve tüm butonların kapanması.
        /// </summary>
        private void ButtonTemizle_Click(object sender, EventArgs e)
        {
            // Returns the form to its pre-Hesapla state: empty lists, empty boxes and no drawn
            // labels.
            Enabled_False_Durumlari();
        }
        /// <summary>
        /// Çalışma sistemini kapat butonu
        /// </summary>
        private void ToolStripMenuItemCikis_Click(object sender, EventArgs e)
        {
            // The application exits only on Yes; No leaves everything as it is.
            if (MessageBox.Show("Çıkmak istediğinize emin misinz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// Yenile tuşuzan basıldığında çalışacak kodlar
        /// </summary>
        private void ToolStripMenuItemYenile_Click(object sender, EventArgs e)
        {
            // The same full reset as Temizle, reachable from the context menu or with Ctrl+Y.
            Enabled_False_Durumlari();
        }
        /// <summary>
        /// Ek veri eklerken text boxların içine girecek değerlerin aralıklarını doldurarak 
        /// bunların kullanıcı tarafından görülmesini ve hatalı veri girilmemesini sağlıyor.
        /// </summary>
        private void TextBoxXDegeri_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only values above 847 are cleared here. With MaxLength 3 the box never holds
                // more than three characters. Empty or non-numeric text throws, and the empty
                // catch ignores it.
                if (Convert.ToInt32(this.TextBoxXDegeri.Text) > 847)
                {
                    // Clearing fires this handler again with empty text, which throws inside the
                    // try and is ignored.
                    this.TextBoxXDegeri.Clear();
                    toolTipDeger.ToolTipTitle = "X Ekseni";
                    toolTipDeger.SetToolTip(this.TextBoxXDegeri, "5 - 847 arası \ndeğer girmeyiniz");
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Yukarıdaki ile aynı, sadece Y ekseni için çalışıyor.
        /// </summary>
        private void TextBoxYDegeri_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The same check for the Y box with a limit of 647. For example, typing 700 clears
                // the box and sets the warning tooltip.
                if (Convert.ToInt32(this.TextBoxYDegeri.Text) > 647)
                {
                    this.TextBoxYDegeri.Clear();
                    toolTipDeger.ToolTipTitle = "Y Ekseni";
                    toolTipDeger.SetToolTip(this.TextBoxYDegeri, "5 - 647 arası \ndeğer girmeyiniz");
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Tüm diğer butonların açılması
        /// </summary>
        private void Enabled_True_Durumlari()
        {
            // Hesapla is disabled after a run, so the lists and matrices cannot be refilled until
            // a reset.
            this.ButtonOlustur.Enabled = false;
            this.ButtonTemizle.Enabled = true;
            // The count boxes become read-only because ButtonEkle_Click and the drawing code read
            // them again and must see the same counts the arrays were built with.
            this.TextBoxElemanSayisi.ReadOnly = true;
            this.TextBoxKumeSayisi.ReadOnly = true;
            this.LabelElemanSayisi.Enabled = false;
            this.LabelKumeSayisi.Enabled = false;
            // Enabling the drawing box also enables the labels inside it, so their tooltips can
            // show.
            this.GroupBoxCizim.Enabled = true;
            this.LabelIterasyonDegeri.Enabled = true;
            this.LabelIterasyonSayisi.Enabled = true;
            this.TextBoxXDegeri.Enabled = true;
            // Focus moves to the X box so that an extra point can be typed at once.
            this.TextBoxXDegeri.Focus();
            this.TextBoxYDegeri.Enabled = true;
            this.LabelXDegeri.Enabled = true;
            this.LabelYDegeri.Enabled = true;
            this.ButtonEkle.Enabled = true;
        }
        /// <summary>
        /// Tüm butonların kapatılması ve sistemin ilk haline gelmesi
        /// </summary>
        private void Enabled_False_Durumlari()
        {
            // The shared lists are emptied so the next Hesapla starts from empty lists.
            this.VeriX.Clear();
            this.VeriY.Clear();
            this.KumeX.Clear();
            this.KumeY.Clear();
            // The null checks cover a reset before any Hesapla, or after one that failed before
            // these arrays were allocated.
            if (this.Eski != null)
            {
                Array.Clear(this.Eski, 0, this.Eski.Length);
            }
            if (this.Yeni != null)
            {
                Array.Clear(this.Yeni, 0, this.Yeni.Length);
            }
            this.TextBoxElemanSayisi.Clear();
            this.TextBoxKumeSayisi.Clear();
            this.TextBoxXDegeri.Clear();
            this.TextBoxYDegeri.Clear();
            this.ButtonOlustur.Enabled = true;
            this.ButtonTemizle.Enabled = false;
            // Focus goes to the cluster box, the first input of a new run.
            this.TextBoxKumeSayisi.Focus();
            this.TextBoxElemanSayisi.ReadOnly = false;
            this.TextBoxKumeSayisi.ReadOnly = false;
            this.TextBoxXDegeri.Enabled = false;
            this.TextBoxYDegeri.Enabled = false;
            this.LabelXDegeri.Enabled = false;
            this.LabelYDegeri.Enabled = false;
            // The iteration label shows 0 until the next successful run.
            this.LabelIterasyonDegeri.Text = "0";
            this.LabelIterasyonDegeri.Enabled = false;
            this.LabelIterasyonSayisi.Enabled = false;
            this.GroupBoxCizim.Enabled = false;
            // Removes and disposes every drawn centre and point label, including hand-added ones.
            // The tooltips let go of them first, so no reset keeps the old labels alive.
            this.ToolTipKume.RemoveAll();
            this.ToolTipVeri.RemoveAll();
            this.toolTipYeniVeri.RemoveAll();
            // The labels are copied out before Clear. Once the collection is emptied, the copy is
            // the only way to reach the labels and dispose them.
            Control[] etiketler = new Control[this.GroupBoxCizim.Controls.Count];
            this.GroupBoxCizim.Controls.CopyTo(etiketler, 0);
            this.GroupBoxCizim.Controls.Clear();
            foreach (Control etiket in etiketler)
            {
                etiket.Dispose();
            }
            // The count labels are re-enabled last, matching the editable count boxes.
            this.LabelKumeSayisi.Enabled = true;
            this.LabelElemanSayisi.Enabled = true;
            this.ButtonEkle.Enabled = false;
        }
        /// <summary>
        /// Küme merkezlerinin çizdirilmesi
        /// İterasyonlardan gelen merkezlerin renklendirilerek ekrana basılması
        /// </summary>
        private void Label_Ciz_KumeMerkezleri(ArrayList x, ArrayList y)
        {
            // The loop bound comes from the cluster box while the array length comes from x.Count.
            // The code therefore needs KumeX and KumeY to hold at least that many entries, or
            // indexing throws.
            int kumeSayisi = Convert.ToInt32(this.TextBoxKumeSayisi.Text);
            Label[] labelekle = new Label[x.Count];
            for (int j = 0; j < kumeSayisi; j++)
            {
                labelekle[j] = new Label();
                labelekle[j].Font = new Font("French Script MT", 6);
                labelekle[j].AutoSize = true;
                // Centre coordinates are truncated to integers and used directly as pixel
                // positions inside GroupBoxCizim.
                labelekle[j].Location = new Point(Convert.ToInt32(x[j]), Convert.ToInt32(y[j]));
                labelekle[j].Text = (j + 1) + ". Kume";
                // The colour order matches the point colours, so a point and its cluster's centre
                // share a colour.
                switch (j + 1)
                {
                    case 1: labelekle[j].ForeColor = Color.Black; break;
                    case 2: labelekle[j].ForeColor = Color.Yellow; break;
                    case 3: labelekle[j].ForeColor = Color.DarkGreen; break;
                    case 4: labelekle[j].ForeColor = Color.DarkRed; break;
                    case 5: labelekle[j].ForeColor = Color.Brown; break;
                    case 6: labelekle[j].ForeColor = Color.Purple; break;
                    case 7: labelekle[j].ForeColor = Color.DarkBlue; break;
                    case 8: labelekle[j].ForeColor = Color.Turquoise; break;
                    case 9: labelekle[j].ForeColor = Color.LightPink; break;
                    case 10: labelekle[j].ForeColor = Color.DarkCyan; break;
                }
                // The centre's tooltip shows only its integer coordinates.
                this.ToolTipKume.SetToolTip(labelekle[j], (j + 1) + ". Küme Merkezi\n" + "X Noktası = " + Convert.ToInt32(x[j]) + "\nY Noktası = " + Convert.ToInt32(y[j]));
                this.GroupBoxCizim.Controls.Add(labelekle[j]);
            }
        }
        /// <summary>
        /// Verilerin üye fonksiyonlarına göre hangi kümeye ait oldukları
        /// bulunup renkli bir şekilde ekrana basılır
        /// </summary>
        private void Label_Veri_Cizme(decimal[,] derece, decimal[] eski, decimal[] yeni, ArrayList verix, ArrayList veriy, ArrayList kume)
        {
            // Collects one line per cluster for the current point's tooltip and is reset after
            // each point.
            string text = "";
            int kumeSayisi = Convert.ToInt32(this.TextBoxKumeSayisi.Text);
            // The point count is read again from the read-only box, so it equals the column count
            // of derece.
            int say = Convert.ToInt32(this.TextBoxElemanSayisi.Text);
            // Each slot ends up holding the last label created for that point, which is a later
            // one when several clusters tie.
            Label[] labelekle = new Label[say];
            for (int j = 0; j < say; j++)
            {
                for (int k = 0; k < kumeSayisi; k++)
                {
                    // For each cluster k, the degree of point j is read from row k, column j.
                    text += k + 1 + ". Kume Derecesi = " + derece[k, j] + "\n";
                    // eski keeps the memberships in cluster order, while yeni is sorted in place.
                    // Afterwards yeni's order no longer maps to clusters.
                    eski[k] = derece[k, j];
                    yeni[k] = derece[k, j];
                }
                //Diziler sıralanır
                Array.Sort(yeni);
                for (int k = 0; k < kumeSayisi; k++)
                {
                    // Example with 3 clusters and degrees 0.2, 0.7 and 0.1: sorted yeni is 0.1,
                    // 0.2, 0.7. The last value 0.7 equals eski[1], so k is 1 and the point is
                    // drawn as cluster 2 in yellow.
                    if (yeni[yeni.Length - 1] == eski[k])
                    {
                        labelekle[j] = new Label();
                        labelekle[j].Font = new Font("French Script MT", 6);
                        labelekle[j].AutoSize = true;
                        labelekle[j].Location = new Point(Convert.ToInt32(verix[j]), Convert.ToInt32(veriy[j]));
                        // A lowercase "o" marks generated points, and a capital "O" marks
                        // hand-added ones.
                        labelekle[j].Text = "o";
                        switch (k + 1)
                        {
                            case 1: labelekle[j].ForeColor = Color.Black; break;
                            case 2: labelekle[j].ForeColor = Color.Yellow; break;
                            case 3: labelekle[j].ForeColor = Color.DarkGreen; break;
                            case 4: labelekle[j].ForeColor = Color.DarkRed; break;
                            case 5: labelekle[j].ForeColor = Color.Brown; break;
                            case 6: labelekle[j].ForeColor = Color.Purple; break;
                            case 7: labelekle[j].ForeColor = Color.DarkBlue; break;
                            case 8: labelekle[j].ForeColor = Color.Turquoise; break;
                            case 9: labelekle[j].ForeColor = Color.LightPink; break;
                            case 10: labelekle[j].ForeColor = Color.DarkCyan; break;
                        }
                        this.GroupBoxCizim.Controls.Add(labelekle[j]);
                        // The tooltip names the chosen cluster, the integer coordinates and every
                        // cluster's degree.
                        this.ToolTipVeri.SetToolTip(labelekle[j], (k + 1) + ". Küme Elemanı\n" + "X Noktası = " + Convert.ToInt32(verix[j]) + "\nY Noktası = " + Convert.ToInt32(veriy[j]) + "\n --------------------------- \n" + text);
                    }
                }
                // text is cleared so that the next point's tooltip lists only its own degrees.
                text = "";
            }
        }
        protected override void Dispose(bool disposing)
        {
            // components holds the context menu and the tooltips. The drawn labels are children of
            // GroupBoxCizim and are released with it by the base Dispose.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Butonların tasarlanması
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GroupBoxCizim = new System.Windows.Forms.GroupBox();
            this.ContextMenuStripEkler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemYenile = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAyirici = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemCikis = new System.Windows.Forms.ToolStripMenuItem();
            this.GroupBoxAyarlamalar = new System.Windows.Forms.GroupBox();
            this.ButtonEkle = new System.Windows.Forms.Button();
            this.LabelYDegeri = new System.Windows.Forms.Label();
            this.LabelXDegeri = new System.Windows.Forms.Label();
            this.TextBoxYDegeri = new System.Windows.Forms.TextBox();
            this.TextBoxXDegeri = new System.Windows.Forms.TextBox();
            this.LabelIterasyonDegeri = new System.Windows.Forms.Label();
            this.LabelIterasyonSayisi = new System.Windows.Forms.Label();
            this.ButtonTemizle = new System.Windows.Forms.Button();
            this.ButtonOlustur = new System.Windows.Forms.Button();
            this.LabelElemanSayisi = new System.Windows.Forms.Label();
            this.LabelKumeSayisi = new System.Windows.Forms.Label();
            this.TextBoxElemanSayisi = new System.Windows.Forms.TextBox();
            this.TextBoxKumeSayisi = new System.Windows.Forms.TextBox();
            this.ToolTipVeri = new System.Windows.Forms.ToolTip(this.components);
            this.ToolTipKume = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipDeger = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipYeniVeri = new System.Windows.Forms.ToolTip(this.components);
            this.ContextMenuStripEkler.SuspendLayout();
            this.GroupBoxAyarlamalar.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBoxCizim
            // 
            this.GroupBoxCizim.BackColor = System.Drawing.Color.White;
            this.GroupBoxCizim.ContextMenuStrip = this.ContextMenuStripEkler;
            this.GroupBoxCizim.Enabled = false;
            this.GroupBoxCizim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GroupBoxCizim.Location = new System.Drawing.Point(128, -1);
            this.GroupBoxCizim.MaximumSize = new System.Drawing.Size(850, 650);
            this.GroupBoxCizim.MinimumSize = new System.Drawing.Size(850, 650);
            this.GroupBoxCizim.Name = "GroupBoxCizim";
            this.GroupBoxCizim.Size = new System.Drawing.Size(850, 650);
            this.GroupBoxCizim.TabIndex = 1;
            this.GroupBoxCizim.TabStop = false;
            // 
            // ContextMenuStripEkler
            // 
            this.ContextMenuStripEkler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemYenile,
            this.ToolStripMenuItemAyirici,
            this.ToolStripMenuItemCikis});
            this.ContextMenuStripEkler.Name = "ContextMenuStrip";
            this.ContextMenuStripEkler.Size = new System.Drawing.Size(148, 54);
            // 
            // ToolStripMenuItemYenile
            // 
            this.ToolStripMenuItemYenile.Name = "ToolStripMenuItemYenile";
            this.ToolStripMenuItemYenile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.ToolStripMenuItemYenile.Size = new System.Drawing.Size(147, 22);
            this.ToolStripMenuItemYenile.Text = "Yenile";
            this.ToolStripMenuItemYenile.Click += new System.EventHandler(this.ToolStripMenuItemYenile_Click);
            // 
            // ToolStripMenuItemAyirici
            // 
            this.ToolStripMenuItemAyirici.Name = "ToolStripMenuItemAyirici";
            this.ToolStripMenuItemAyirici.Size = new System.Drawing.Size(144, 6);
            // 
            // ToolStripMenuItemCikis
            // 
            this.ToolStripMenuItemCikis.Name = "ToolStripMenuItemCikis";
            this.ToolStripMenuItemCikis.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.ToolStripMenuItemCikis.Size = new System.Drawing.Size(147, 22);
            this.ToolStripMenuItemCikis.Text = "Çıkış";
            this.ToolStripMenuItemCikis.Click += new System.EventHandler(this.ToolStripMenuItemCikis_Click);
            // 
            // GroupBoxAyarlamalar
            // 
            this.GroupBoxAyarlamalar.ContextMenuStrip = this.ContextMenuStripEkler;
            this.GroupBoxAyarlamalar.Controls.Add(this.ButtonEkle);
            this.GroupBoxAyarlamalar.Controls.Add(this.LabelYDegeri);
            this.GroupBoxAyarlamalar.Controls.Add(this.LabelXDegeri);
            this.GroupBoxAyarlamalar.Controls.Add(this.TextBoxYDegeri);
            this.GroupBoxAyarlamalar.Controls.Add(this.TextBoxXDegeri);
            this.GroupBoxAyarlamalar.Controls.Add(this.LabelIterasyonDegeri);
            this.GroupBoxAyarlamalar.Controls.Add(this.LabelIterasyonSayisi);
            this.GroupBoxAyarlamalar.Controls.Add(this.ButtonTemizle);
            this.GroupBoxAyarlamalar.Controls.Add(this.ButtonOlustur);
            this.GroupBoxAyarlamalar.Controls.Add(this.LabelElemanSayisi);
            this.GroupBoxAyarlamalar.Controls.Add(this.LabelKumeSayisi);
            this.GroupBoxAyarlamalar.Controls.Add(this.TextBoxElemanSayisi);
            this.GroupBoxAyarlamalar.Controls.Add(this.TextBoxKumeSayisi);
            this.GroupBoxAyarlamalar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GroupBoxAyarlamalar.Location = new System.Drawing.Point(0, -1);
            this.GroupBoxAyarlamalar.Name = "GroupBoxAyarlamalar";
            this.GroupBoxAyarlamalar.Size = new System.Drawing.Size(125, 650);
            this.GroupBoxAyarlamalar.TabIndex = 2;
            this.GroupBoxAyarlamalar.TabStop = false;
            this.GroupBoxAyarlamalar.Text = "Ayarlamalar";
            // 
            // ButtonEkle
            // 
            this.ButtonEkle.Enabled = false;
            this.ButtonEkle.Location = new System.Drawing.Point(27, 256);
            this.ButtonEkle.Name = "ButtonEkle";
            this.ButtonEkle.Size = new System.Drawing.Size(75, 24);
            this.ButtonEkle.TabIndex = 17;
            this.ButtonEkle.Text = "Ekle";
            this.ButtonEkle.UseVisualStyleBackColor = true;
            this.ButtonEkle.Click += new System.EventHandler(this.ButtonEkle_Click);
            // 
            // LabelYDegeri
            // 
            this.LabelYDegeri.AutoSize = true;
            this.LabelYDegeri.Enabled = false;
            this.LabelYDegeri.Location = new System.Drawing.Point(12, 201);
            this.LabelYDegeri.Name = "LabelYDegeri";
            this.LabelYDegeri.Size = new System.Drawing.Size(60, 13);
            this.LabelYDegeri.TabIndex = 14;
            this.LabelYDegeri.Text = "Y Değeri:";
            // 
            // LabelXDegeri
            // 
            this.LabelXDegeri.AutoSize = true;
            this.LabelXDegeri.Enabled = false;
            this.LabelXDegeri.Location = new System.Drawing.Point(12, 151);
            this.LabelXDegeri.Name = "LabelXDegeri";
            this.LabelXDegeri.Size = new System.Drawing.Size(60, 13);
            this.LabelXDegeri.TabIndex = 15;
            this.LabelXDegeri.Text = "X Değeri:";
            // 
            // TextBoxYDegeri
            // 
            this.TextBoxYDegeri.Enabled = false;
            this.TextBoxYDegeri.Location = new System.Drawing.Point(12, 217);
            this.TextBoxYDegeri.MaxLength = 3;
            this.TextBoxYDegeri.Name = "TextBoxYDegeri";
            this.TextBoxYDegeri.Size = new System.Drawing.Size(100, 20);
            this.TextBoxYDegeri.TabIndex = 16;
            this.TextBoxYDegeri.TextChanged += new System.EventHandler(this.TextBoxYDegeri_TextChanged);
            // 
            // TextBoxXDegeri
            // 
            this.TextBoxXDegeri.Enabled = false;
            this.TextBoxXDegeri.Location = new System.Drawing.Point(12, 167);
            this.TextBoxXDegeri.MaxLength = 3;
            this.TextBoxXDegeri.Name = "TextBoxXDegeri";
            this.TextBoxXDegeri.Size = new System.Drawing.Size(100, 20);
            this.TextBoxXDegeri.TabIndex = 13;
            this.TextBoxXDegeri.TextChanged += new System.EventHandler(this.TextBoxXDegeri_TextChanged);
            // 
            // LabelIterasyonDegeri
            // 
            this.LabelIterasyonDegeri.AutoSize = true;
            this.LabelIterasyonDegeri.Enabled = false;
            this.LabelIterasyonDegeri.Location = new System.Drawing.Point(52, 318);
            this.LabelIterasyonDegeri.Name = "LabelIterasyonDegeri";
            this.LabelIterasyonDegeri.Size = new System.Drawing.Size(14, 13);
            this.LabelIterasyonDegeri.TabIndex = 12;
            this.LabelIterasyonDegeri.Text = "0";
            // 
            // LabelIterasyonSayisi
            // 
            this.LabelIterasyonSayisi.AutoSize = true;
            this.LabelIterasyonSayisi.Enabled = false;
            this.LabelIterasyonSayisi.Location = new System.Drawing.Point(12, 298);
            this.LabelIterasyonSayisi.Name = "LabelIterasyonSayisi";
            this.LabelIterasyonSayisi.Size = new System.Drawing.Size(100, 13);
            this.LabelIterasyonSayisi.TabIndex = 11;
            this.LabelIterasyonSayisi.Text = "İterasyon Sayısı:";
            // 
            // ButtonTemizle
            // 
            this.ButtonTemizle.Enabled = false;
            this.ButtonTemizle.Location = new System.Drawing.Point(27, 363);
            this.ButtonTemizle.Name = "ButtonTemizle";
            this.ButtonTemizle.Size = new System.Drawing.Size(75, 24);
            this.ButtonTemizle.TabIndex = 7;
            this.ButtonTemizle.Text = "Temizle";
            this.ButtonTemizle.UseVisualStyleBackColor = true;
            this.ButtonTemizle.Click += new System.EventHandler(this.ButtonTemizle_Click);
            // 
            // ButtonOlustur
            // 
            this.ButtonOlustur.Location = new System.Drawing.Point(27, 115);
            this.ButtonOlustur.Name = "ButtonOlustur";
            this.ButtonOlustur.Size = new System.Drawing.Size(75, 24);
            this.ButtonOlustur.TabIndex = 2;
            this.ButtonOlustur.Text = "Hesapla";
            this.ButtonOlustur.UseVisualStyleBackColor = true;
            this.ButtonOlustur.Click += new System.EventHandler(this.ButtonOlustur_Click);
            // 
            // LabelElemanSayisi
            // 
            this.LabelElemanSayisi.AutoSize = true;
            this.LabelElemanSayisi.Location = new System.Drawing.Point(12, 64);
            this.LabelElemanSayisi.Name = "LabelElemanSayisi";
            this.LabelElemanSayisi.Size = new System.Drawing.Size(93, 13);
            this.LabelElemanSayisi.TabIndex = 1;
            this.LabelElemanSayisi.Text = "Eleman Sayısı :";
            // 
            // LabelKumeSayisi
            // 
            this.LabelKumeSayisi.AutoSize = true;
            this.LabelKumeSayisi.Location = new System.Drawing.Point(12, 16);
            this.LabelKumeSayisi.Name = "LabelKumeSayisi";
            this.LabelKumeSayisi.Size = new System.Drawing.Size(83, 13);
            this.LabelKumeSayisi.TabIndex = 1;
            this.LabelKumeSayisi.Text = "Küme Sayısı :";
            // 
            // TextBoxElemanSayisi
            // 
            this.TextBoxElemanSayisi.Location = new System.Drawing.Point(12, 80);
            this.TextBoxElemanSayisi.MaxLength = 4;
            this.TextBoxElemanSayisi.Name = "TextBoxElemanSayisi";
            this.TextBoxElemanSayisi.Size = new System.Drawing.Size(100, 20);
            this.TextBoxElemanSayisi.TabIndex = 1;
            // 
            // TextBoxKumeSayisi
            // 
            this.TextBoxKumeSayisi.Location = new System.Drawing.Point(12, 32);
            this.TextBoxKumeSayisi.MaxLength = 2;
            this.TextBoxKumeSayisi.Name = "TextBoxKumeSayisi";
            this.TextBoxKumeSayisi.Size = new System.Drawing.Size(100, 20);
            this.TextBoxKumeSayisi.TabIndex = 0;
            // 
            // ToolTipVeri
            // 
            this.ToolTipVeri.IsBalloon = true;
            this.ToolTipVeri.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTipVeri.ToolTipTitle = "Veri Noktası";
            // 
            // ToolTipKume
            // 
            this.ToolTipKume.IsBalloon = true;
            this.ToolTipKume.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTipKume.ToolTipTitle = "Küme Merkezi";
            // 
            // toolTipDeger
            // 
            this.toolTipDeger.IsBalloon = true;
            this.toolTipDeger.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // toolTipYeniVeri
            // 
            this.toolTipYeniVeri.IsBalloon = true;
            this.toolTipYeniVeri.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipYeniVeri.ToolTipTitle = "Yeni Veri Noktası";
            // 
            // Algoritma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 651);
            this.ContextMenuStrip = this.ContextMenuStripEkler;
            this.Controls.Add(this.GroupBoxCizim);
            this.Controls.Add(this.GroupBoxAyarlamalar);
            this.MaximumSize = new System.Drawing.Size(1000, 690);
            this.MinimumSize = new System.Drawing.Size(1000, 690);
            this.Name = "Algoritma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Algoritma";
            this.ContextMenuStripEkler.ResumeLayout(false);
            this.GroupBoxAyarlamalar.ResumeLayout(false);
            this.GroupBoxAyarlamalar.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
