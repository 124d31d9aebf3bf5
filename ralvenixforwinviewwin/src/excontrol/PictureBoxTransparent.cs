/*
 * A PictureBox that can look see-through: it paints the pixels of its parent and of the sibling
 * controls behind it, then lays its own half-transparent back color over them. OnPaintBackground
 * takes this path only when three things hold: AllowTransparency is on, the back color's alpha is
 * below 255 and a parent exists. Otherwise the normal PictureBox background is drawn. On that path
 * DrawParentWithBackControl first renders the parent into a buffer and copies out the area under
 * this control, then draws each overlapping sibling behind it. DrawBackground then paints the back
 * color and the background image on top, and DrawBackgroundImage lays that image out by hand for
 * each ImageLayout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ralvenix.forwin.view.win.excontrol
{
    /// <summary>
    /// The constructor gives the control a back color with alpha 100, so turning on
    /// AllowTransparency is enough to take the see-through path.
    /// </summary>
    public class PictureBoxTransparent : System.Windows.Forms.PictureBox
    {
        /// <summary>
        /// False by default, matching the DefaultValue attribute, so the control paints like a
        /// plain PictureBox until this is set.
        /// </summary>
        private bool allowTransparency;

        /// <summary>
        /// 透過を許可するかどうか。
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool AllowTransparency
        {
            get
            {
                return this.allowTransparency;
            }
            set
            {
                // Setting the value already stored returns early and causes no repaint.
                if (this.allowTransparency == value)
                    return;
                this.allowTransparency = value;
                // Invalidate forces a repaint, so the switch between the plain and the see-through
                // background shows at once.
                this.Invalidate();
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PictureBoxTransparent()
        {
            // 半透明の白を背景色に設定
            this.BackColor = Color.FromArgb(100, 255, 255, 255);
        }

        /// <summary>
        /// 背景を描画します。
        /// </summary>
        /// <param name="pevent">
        /// 描画に関連するイベントの引数
        /// </param>
        protected override void OnPaintBackground(
            System.Windows.Forms.PaintEventArgs pevent)
        {
            // 透過を許可する場合（親から外された後に届く描画では、透かす親がない）
            if (this.AllowTransparency && this.BackColor.A != 255 && this.Parent != null)
            {
                // The order matters: the parent and siblings are drawn first so that the
                // half-transparent back color and the background image drawn in DrawBackground
                // blend over them; swapping the two calls would cover them.
                this.DrawParentWithBackControl(pevent);
                this.DrawBackground(pevent);
            }
            else
            {
                // Also taken for opaque back colors, because a color with alpha 255 would hide
                // anything drawn behind it anyway.
                base.OnPaintBackground(pevent);
            }
        }

        /// <summary>
        /// 背景を描画します。
        /// </summary>
        /// <param name="pevent">
        /// 描画に関連するイベントの引数
        /// </param>
        private void DrawBackground(
            System.Windows.Forms.PaintEventArgs pevent)
        {
            // 背景色を描画
            using (SolidBrush b = new SolidBrush(this.BackColor))
            {
                // With the constructor's alpha of 100 this fill tints the copied pixels instead of
                // covering them; because base.OnPaintBackground is skipped on this path, the
                // background image must also be drawn here by hand.
                pevent.Graphics.FillRectangle(b, this.ClientRectangle);
            }

            // 背景画像を描画
            if (this.BackgroundImage != null)
                this.DrawBackgroundImage(pevent.Graphics,
                    this.BackgroundImage, this.BackgroundImageLayout);
        }

        /// <summary>
        /// 背景画像を描画します。
        /// </summary>
        /// <param name="g">
        /// 描画先の Graphics
        /// </param>
        /// <param name="img">
        /// 描画する画像
        /// </param>
        /// <param name="layout">
        /// 画像の描画方法
        /// </param>
        private void DrawBackgroundImage(
            Graphics g, Image img, ImageLayout layout)
        {
            Size imageSize = img.Size;

            // 背景画像の描画方法により描画方法を変更
            switch (layout)
            {
                // 画像は左上に配置されます。
                case ImageLayout.None:
                    g.DrawImage(img, 0, 0, imageSize.Width, imageSize.Height);
                    break;
                // 画像はコントロール全体に敷き詰められます。
                case ImageLayout.Tile:
                    {
                        // The tile count per axis is rounded up so a last, partial tile still
                        // covers the edge: a client width of 100 with a 30-pixel image gives
                        // ceil(3.33) = 4 columns at x = 0, 30, 60 and 90, and the last one is
                        // clipped to 10 pixels.
                        int tileX = Convert.ToInt32(System.Math.Ceiling(
                            (double)this.ClientRectangle.Width /
                            (double)imageSize.Width));
                        int tileY = Convert.ToInt32(System.Math.Ceiling(
                            (double)this.ClientRectangle.Height /
                            (double)imageSize.Height));
                        for (int x = 0; x <= tileX - 1; x++)
                            for (int y = 0; y <= tileY - 1; y++)
                                g.DrawImage(img, imageSize.Width * x,
                                    imageSize.Height * y,
                                    imageSize.Width, imageSize.Height);
                        break;
                    }
                // 画像は中央に配置されます。画像はクリッピングされません。
                case ImageLayout.Center:
                    {
                        // The offset stays 0 when the image is as large as or larger than the
                        // client area, so an oversized image stays anchored at the left or top
                        // edge instead of being shifted out; for example, client width 100 and
                        // image width 40 give x = floor(60 / 2.0) = 30.
                        int x = 0;
                        if (this.ClientRectangle.Width > imageSize.Width)
                            x = (int)System.Math.Floor(
                                (this.ClientRectangle.Width - imageSize.Width) / 2.0);
                        int y = 0;
                        if (this.ClientRectangle.Height > imageSize.Height)
                            y = (int)System.Math.Floor(
                                (this.ClientRectangle.Height - imageSize.Height) / 2.0);
                        g.DrawImage(img, x, y, imageSize.Width, imageSize.Height);
                        break;
                    }
                // 画像のサイズはコントロールのサイズに合わせて拡大されます。
                case ImageLayout.Stretch:
                    g.DrawImage(img, 0, 0,
                        this.ClientRectangle.Width, this.ClientRectangle.Height);
                    break;
                // 画像のアスペクト比を保ちながらコントロール内に収まるように拡大されます。
                case ImageLayout.Zoom:
                    {
                        // Taking the smaller of the two scale factors keeps the whole image inside
                        // the client area: a 200x100 client and a 100x100 image give rateX 2 and
                        // rateY 1, so rate is 1, the draw size is 100x100, x = floor((200 - 100) /
                        // 2.0) = 50 and y = 0.
                        double rateX = (double)this.ClientRectangle.Width /
                            (double)imageSize.Width;
                        double rateY = (double)this.ClientRectangle.Height /
                            (double)imageSize.Height;
                        double rate = System.Math.Min(rateX, rateY);

                        // Rounding up can make the drawn size one pixel larger than the client
                        // area; in that case the matching offset below stays 0.
                        Size zoomSize = new Size(Convert.ToInt32(System.Math.Ceiling(
                            imageSize.Width * rate)), Convert.ToInt32(
                            System.Math.Ceiling(imageSize.Height * rate)));

                        int x = 0;
                        if (this.ClientRectangle.Width > zoomSize.Width)
                            x = (int)System.Math.Floor(
                                (this.ClientRectangle.Width - zoomSize.Width) / 2.0);
                        int y = 0;
                        if (this.ClientRectangle.Height > zoomSize.Height)
                            y = (int)System.Math.Floor(
                                (this.ClientRectangle.Height - zoomSize.Height) / 2.0);
                        g.DrawImage(img, x, y, zoomSize.Width, zoomSize.Height);
                        break;
                    }
                // Any other layout value draws no background image.
                default:
                    break;
            }
        }

        /// <summary>
        /// 背後のコントロールを描画します。
        /// </summary>
        /// <param name="pevent">
        /// 描画に関連するイベントの引数
        /// </param>
        private void DrawParentWithBackControl(
            System.Windows.Forms.PaintEventArgs pevent)
        {
            // Runs only while the control has a parent; OnPaintBackground checks it.
            this.DrawParentControl(this.Parent, pevent);

            // Parent.Controls lists controls from front to back in z-order, so walking down from
            // the last index paints the rearmost sibling first and stops on reaching this control,
            // skipping every sibling in front of it.
            for (int i = this.Parent.Controls.Count - 1; i >= 0; i--)
            {
                Control c = this.Parent.Controls[i];
                if (c == this)
                    return;
                // Only siblings whose bounds overlap this control are rendered, since no others
                // can show through.
                if (this.Bounds.IntersectsWith(c.Bounds))
                    this.DrawBackControl(c, pevent);
            }
        }

        /// <summary>
        /// 親コントロールを描画します。
        /// </summary>
        /// <param name="c">
        /// 親コントロール
        /// </param>
        /// <param name="pevent">
        /// 描画に関連するイベントの引数
        /// </param>
        private void DrawParentControl(Control c,
            System.Windows.Forms.PaintEventArgs pevent)
        {
            // The buffer covers the whole parent because the parent paints in its own client
            // coordinates; only the part under this control is copied out below.
            using (Bitmap imageBuffer = new Bitmap(
                c.Width, c.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            {
                using (Graphics gBuffer = Graphics.FromImage(imageBuffer))
                    using (PaintEventArgs peBuffer = new PaintEventArgs(gBuffer, c.ClientRectangle))
                    {
                        // Background is invoked before Paint so the parent's own drawing lands on
                        // top of its background, as in a normal paint pass.
                        this.InvokePaintBackground(c, peBuffer);
                        this.InvokePaint(c, peBuffer);
                    }

                // Half the difference between the outer width and the client width is taken as the
                // border thickness, so the source rectangle starts at the client area and not at
                // the border: Left 30, Bounds.Width 104 and client width 100 give imageX = 30 + 2
                // = 32.
                int imageX = this.Left + (int)System.Math.Floor(
                    (this.Bounds.Width - this.ClientRectangle.Width) / 2.0);
                int imageY = this.Top + (int)System.Math.Floor(
                    (this.Bounds.Height - this.ClientRectangle.Height) / 2.0);
                // Maps the parent's pixels under this control one to one onto this control's
                // client area.
                pevent.Graphics.DrawImage(imageBuffer, this.ClientRectangle,
                    new Rectangle(imageX, imageY,
                    this.ClientRectangle.Width, this.ClientRectangle.Height),
                    GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// 指定したコントロールを描画します。
        /// </summary>
        /// <param name="c">
        /// 描画するコントロール
        /// </param>
        /// <param name="pevent">
        /// 描画に関連するイベントの引数
        /// </param>
        private void DrawBackControl(Control c,
            System.Windows.Forms.PaintEventArgs pevent)
        {
            using (Bitmap imageBuffer = new Bitmap(
                c.Width, c.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            {
                // DrawToBitmap renders the whole sibling, border included, at its own size.
                c.DrawToBitmap(imageBuffer, new Rectangle(0, 0, c.Width, c.Height));
                // Converts the sibling's position into this control's client coordinates: a
                // sibling at Left 50 behind this control at Left 30 with a 2-pixel border lands at
                // x = 50 - 30 - 2 = 18, and any part falling outside is clipped.
                int imageX = c.Left - this.Left - (int)System.Math.Floor(
                    (this.Bounds.Width - this.ClientRectangle.Width) / 2.0);
                int imageY = c.Top - this.Top - (int)System.Math.Floor(
                    (this.Bounds.Height - this.ClientRectangle.Height) / 2.0);
                pevent.Graphics.DrawImage(imageBuffer, imageX, imageY,
                    c.Width, c.Height);
            }
        }
    }
}
