/*
 * A label that paints its own text with TextRenderer, shifted right by TextMargin, in
 * TextRenderColorIntent, with optional word wrapping, while the designer keeps the stock Label
 * painting. The properties are plain stored values whose DefaultValue attributes match the
 * constructor's settings, so the designer writes them out only when they are changed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using DevExpress.XtraEditors;

namespace MelnoLia.Controls
{
  public class BulletLabel : Label
  {
    private int levelIndentation;
    private int lineMargin;
    private int textMargin;
    private bool wordWrap;
    private Color textRenderColorIntent;
    private TextRenderingHint textRendering;

    public BulletLabel()
    {
      levelIndentation = 15;
      lineMargin = 0;
      textMargin = 15;
      wordWrap = true;
      textRenderColorIntent = Color.Transparent;
      textRendering = TextRenderingHint.SystemDefault;
    }

    TextFormatFlags getTextFormatFlags()
    {
      // NoPrefix makes an ampersand show as itself rather than mark a mnemonic, and WordWrap adds
      // WordBreak.
      TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.NoPrefix;
      if (wordWrap)
        flags |= TextFormatFlags.WordBreak;
      return flags;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      if (DesignMode)
      {
        base.OnPaint(e);
        return;
      }
      // The text box starts at TextMargin and its width is clamped at zero: a width of 280 with a
      // margin of 15 gives 265, and a width of 10 gives 0.
      TextRenderer.DrawText(e.Graphics,
        Text,
        Font,
        new Rectangle(textMargin, 0, Math.Max(Width - textMargin, 0), Height),
        TextRenderColorIntent,
        getTextFormatFlags());
    }

    [DefaultValue(15)]
    public int LevelIndentation
    {
      get { return levelIndentation; }
      set { levelIndentation = value; }
    }

    [DefaultValue(0)]
    public int LineMargin
    {
      get { return lineMargin; }
      set { lineMargin = value; }
    }

    [DefaultValue(TextRenderingHint.SystemDefault)]
    public TextRenderingHint TextRendering
    {
      get { return textRendering; }
      set { textRendering = value; }
    }

    [DefaultValue(15)]
    public int TextMargin
    {
      get { return textMargin; }
      set { textMargin = value; }
    }

    [DefaultValue(true)]
    public bool WordWrap
    {
      get { return wordWrap; }
      set { wordWrap = value; }
    }

    [DefaultValue(typeof(Color), "Transparent")]
    public Color TextRenderColorIntent
    {
      get { return textRenderColorIntent; }
      set { textRenderColorIntent = value; }
    }
  }
}
