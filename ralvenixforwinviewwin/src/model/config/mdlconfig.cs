/*
 * Stores and restores configuration in an XML file whose root element holds item elements, each
 * identified by a name attribute and carrying zero or more value child elements. Export checks or
 * creates the file at FilePath, loads it, lets a subclass add items through the
 * execexport(XmlDocument) hook and the createitemnode overloads, then saves it back to the same
 * path. Import checks the file, loads it into an XDocument, lets a subclass read items through the
 * execimport(XDocument) hook and the typed getvalueto helpers, then runs execupdate so the
 * application settings are saved. The validation steps and the catch blocks report through the
 * inherited issuccess flag and msg text, and the hook and save steps run only when the
 * before-validation leaves issuccess true.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PrivateSolution3.Utility;

namespace ralvenix.forwin.view.win.model.config
{
    /// <summary>
    /// 設定用モデルクラス
    /// </summary>
    public abstract class mdlconfig : mdlobject
    {
        #region "クラス共有プロパティ"

        /// <summary>
        /// XMLのルートノード名
        /// </summary>
        protected const string xml_node_root = "root";
        /// <summary>
        /// XMLの設定ノード名
        /// </summary>
        protected const string xml_node_item = "item";
        /// <summary>
        /// XMLの値ノード名
        /// </summary>
        protected const string xml_node_value = "value";
        /// <summary>
        /// XMLの属性項目名称
        /// </summary>
        protected const string xml_attribute_name = "name";

        #endregion

        #region "動作独自プロパティ"

        /// <summary>
        /// ファイルパス
        /// </summary>
        public string FilePath { get; set; }

        #endregion

        #region "メソッド"

        /// <summary>
        /// 更新
        /// </summary>
        protected override void execupdate()
        {

            //***データベース更新***
            //baseの処理
            base.execupdate();

            //***画面表示オブジェクト更新***
            //更新の確定
            Properties.Settings.Default.Save();

        }

        /// <summary>
        /// エクスポート
        /// </summary>
        protected override void execexport()
        {

            //baseの処理
            base.execexport();

            // Any exception from validation, loading, the subclass hook or saving is caught below,
            // so a failed export does not throw to the caller but leaves issuccess false with a
            // message.
            try
            {

                //エクスポート前検証処理
                execexportvalidationbefore();
                // The before-validation overwrites issuccess, so whatever base.execexport left
                // there is replaced; when the path is empty, the file cannot be created, or its
                // root is not root, nothing is loaded or written.
                if (this.issuccess)
                {

                    //「階層化されていないXMLツリー」用オブジェクト作成
                    XmlDocument _xd = new XmlDocument();
                    // With no resolver set, external resources referenced by the file are not
                    // fetched while it is loaded.
                    _xd.XmlResolver = null;
                    // The existing file is loaded rather than started fresh, so items the hook
                    // does not touch are kept when the same path is overwritten by Save below.
                    _xd.Load(FilePath);

                    //エクスポート処理
                    execexport(_xd);

                    //「階層化されていないXMLツリー」を保存
                    _xd.Save(FilePath);

                    //エクスポート後検証処理
                    execexportvalidationafter();
                }
            }
            catch (Exception ex)
            {
                this.issuccess = false;
                // The exception text is appended to a fixed prefix, replacing any message set
                // earlier in the same run.
                this.msg = "エクスポートに失敗しました。" + ex.Message;
            }
        }

        /// <summary>
        /// インポート
        /// </summary>
        protected override void execimport()
        {

            //baseの処理
            base.execimport();

            try
            {

                //インポート前検証処理
                execimportvalidationbefore();
                // As with export, the hook runs only after the before-validation confirmed that
                // FilePath names an existing file whose root element is root.
                if (this.issuccess)
                {

                    //「階層化されていないXMLツリー」用オブジェクト作成
                    //「XML向け下位クラス陽存LINQ提供」用オブジェクト作成（「XML向け下位クラス陽存LINQ提供」はLINQクエリ生成に適したデータ構造向け機能を提供）
                    XDocument _xd;
                    // DTD processing is prohibited and no resolver is set, so a file carrying a
                    // document type declaration fails to load and ends in the catch below;
                    // insignificant whitespace nodes are dropped from the tree.
                    using (XmlReader _xr = XmlReader.Create(FilePath, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, IgnoreWhitespace = true }))
                    {
                        // The reader is disposed on leaving the using block, which releases the
                        // file before the hook runs; the XDocument holds the loaded tree in
                        // memory.
                        _xd = XDocument.Load(_xr);
                    }

                    //インポート処理
                    execimport(_xd);
                    // execupdate runs after the hook so that Properties.Settings.Default.Save
                    // follows whatever the hook changed; if the hook throws, this save is skipped
                    // and the catch reports the failure.
                    execupdate();

                    //インポート後検証処理
                    execimportvalidationafter();
                }
            }
            catch (Exception ex)
            {
                this.issuccess = false;
                this.msg = "インポートに失敗しました。" + ex.Message;
            }
        }

        /// <summary>
        /// 更新対象プロパティの初期化
        /// </summary>
        protected override void clearupdatevalue()
        {

            // With FilePath cleared, the next export or import stops in its before-validation with
            // the not-selected message until a new path is assigned.
            this.FilePath = string.Empty;
        }

        /// <summary>
        /// エクスポート処理
        /// </summary>
        /// <param name="xd">XMLドキュメント</param>
        protected virtual void execexport(XmlDocument xd)
        {
        }

        /// <summary>
        /// インポート処理
        /// </summary>
        /// <param name="xd">XMLドキュメント</param>
        protected virtual void execimport(XDocument xd)
        {
        }

        /// <summary>
        /// エクスポート前検証処理
        /// </summary>
        protected virtual void execexportvalidationbefore()
        {
            // Each check runs only while _isvalid is still true, so only the first failing check
            // leaves its message in msg.
            bool _isvalid = true;

            //1.エクスポートファイルの存在チェック
            if (_isvalid && string.IsNullOrEmpty(this.FilePath))
            {

                //エラーメッセージを設定
                _isvalid = false;
                msg = "エクスポートファイルが選択されていません。";
            }

            //2.エクスポートファイルの作成
            if (_isvalid && !File.Exists(this.FilePath))
            {
                // A missing file is created holding only an empty root element, so the format
                // check that follows can pass on a new file; createfile sets msg itself when it
                // fails.
                _isvalid = createfile();
            }

            //3.エクスポートファイルのフォーマットチェック
            if (_isvalid)
            {

                // Existence is checked again after the possible creation step; only an existing
                // file reaches the root-element check, otherwise the message names the path.
                if (File.Exists(FilePath))
                {
                    _isvalid = checkfile();
                }
                else
                {

                    //エラーメッセージを設定
                    _isvalid = false;
                    msg = "エクスポートファイル[" + FilePath + "]が存在しません。";
                }
            }

            //結果
            issuccess = _isvalid;
        }

        /// <summary>
        /// エクスポート後検証処理
        /// </summary>
        protected virtual void execexportvalidationafter()
        {
            // The base after-validation reports success unconditionally; an override can add
            // checks that run once the file has been saved.
            bool _isvalid = true;

            //結果を設定
            issuccess = _isvalid;
        }

        /// <summary>
        /// インポート前検証処理
        /// </summary>
        protected virtual void execimportvalidationbefore()
        {
            // Unlike export, import never creates a missing file: an empty path or an absent file
            // stops the import with a message.
            bool _isvalid = true;

            //1.インポートファイルの存在チェック
            if (_isvalid && string.IsNullOrEmpty(this.FilePath))
            {

                _isvalid = false;
                msg = "インポートファイルが選択されていません。";
            }

            //2.インポートファイルのフォーマットチェック
            if (_isvalid)
            {

                if (!File.Exists(FilePath))
                {

                    _isvalid = false;
                    msg = "インポートファイル[" + FilePath + "]が存在しませんでした。";
                }
                else
                {
                    // checkfile parses the whole file once just to confirm the root, and
                    // execimport then loads it again with its own reader settings.
                    _isvalid = checkfile();
                }
            }

            //結果
            this.issuccess = _isvalid;
        }

        /// <summary>
        /// インポート後検証処理
        /// </summary>
        protected virtual void execimportvalidationafter()
        {
            // Reports success unconditionally; an override runs after execupdate has already saved
            // the settings.
            bool _isvalid = true;

            //結果を設定
            issuccess = _isvalid;
        }

        /// <summary>
        /// ファイルを作成する
        /// </summary>
        /// <returns>結果</returns>
        protected bool createfile()
        {
            // false is returned, with msg set, on any exception such as a missing directory or
            // denied access; callers see only the bool.
            bool _issuccess = false;

            //ファイル生成
            try
            {

                // XmlWriter.Create creates the file, or overwrites one already there;
                // execexportvalidationbefore calls this only when the file is absent.
                using (XmlWriter _xw = XmlWriter.Create(FilePath))
                {

                    // The file then holds only an empty root element, the smallest document that
                    // checkfile accepts.
                    _xw.WriteStartElement(mdlconfig.xml_node_root);
                    _xw.WriteEndElement();

                    _xw.Flush();
                }
                _issuccess = true;
            }
            catch (Exception ex)
            {

                _issuccess = false;
                msg = "ファイルの作成に失敗しました。" + ex.Message;
            }

            //生成結果
            return _issuccess;
        }

        /// <summary>
        /// ファイルのフォーマットをチェックする
        /// </summary>
        /// <returns>結果</returns>
        protected bool checkfile()
        {
            // Returns true only when the file parses as XML and its document element has the local
            // name root; every other outcome sets msg.
            bool _issuccess = false;

            //XMLファイルオープン
            try
            {

                //「階層化されていないXMLツリー」用オブジェクト
                XmlDocument _xd = new XmlDocument();
                _xd.XmlResolver = null;
                // A parse error, for example an empty or truncated file, throws here and becomes
                // the format message with the exception text appended.
                _xd.Load(FilePath);

                //ルート要素チェック
                if (_xd.DocumentElement != null && _xd.DocumentElement.LocalName == xml_node_root)
                {

                    // Only the local name is compared, so a prefixed element such as x:root also
                    // passes, whatever its namespace.
                    _issuccess = true;
                }
                else
                {

                    _issuccess = false;
                    msg = "ファイルのフォーマットが正しくありません。";
                }
            }
            catch (Exception ex)
            {

                _issuccess = false;
                msg = "ファイルのフォーマットが正しくありません。" + ex.Message;
            }

            //生成結果
            return _issuccess;
        }

        /// <summary>
        /// データノードを作成する（属性：文字列）
        /// </summary>
        /// <param name="xd">xmlドキュメント</param>
        /// <param name="at">属性値</param>
        /// <param name="val">値</param>
        /// <returns>値ノード</returns>
        protected XmlNode createitemnode(XmlDocument xd, string at, string val)
        {
            // The item node is created detached; the caller has to append the returned node under
            // the root for it to be saved.
            XmlNode _node = xd.CreateNode(XmlNodeType.Element, mdlconfig.xml_node_item, null);

            //属性
            XmlAttribute _attribute = xd.CreateAttribute(mdlconfig.xml_attribute_name);
            _attribute.Value = at;

            // Example: at "width" and val "640" produce an item element with name="width" holding
            // one value element with the text 640.
            _node.Attributes.Append(_attribute);

            //値が存在することを確認
            if (!string.IsNullOrEmpty(val))
            {

                //値
                XmlNode _valuenode = xd.CreateNode(XmlNodeType.Element, mdlconfig.xml_node_value, null);
                XmlNode _textnode = xd.CreateNode(XmlNodeType.Text, null, null);

                // Setting the text through a text node lets the writer escape characters such as <
                // and & when the document is saved.
                _textnode.Value = val;

                _valuenode.AppendChild(_textnode);
                _node.AppendChild(_valuenode);
            }
            // A null or empty val returns the item with no value element; reading it back yields
            // an empty string, the same result as a missing item.
            return _node;
        }

        /// <summary>
        /// データノードを作成する（属性：文字列。複数値あり）
        /// </summary>
        /// <param name="xd">xmlドキュメント</param>
        /// <param name="at">属性値</param>
        /// <param name="val">値</param>
        /// <returns>値ノード</returns>
        protected XmlNode createitemnode(XmlDocument xd, string at, StringCollection val)
        {
            XmlNode _node = xd.CreateNode(XmlNodeType.Element, mdlconfig.xml_node_item, null);

            //属性
            XmlAttribute _attr = xd.CreateAttribute(mdlconfig.xml_attribute_name);
            _attr.Value = at;

            _node.Attributes.Append(_attr);

            //値
            if (val != null)
            {

                // Each entry becomes its own value element in collection order, so "a" and "b"
                // give two value children; an empty entry still gets an element, unlike the
                // single-string overload, while a null collection leaves the item empty.
                foreach (string _val in val)
                {

                    XmlNode _valuenode = xd.CreateNode(XmlNodeType.Element, mdlconfig.xml_node_value, null);
                    XmlNode _textnode = xd.CreateNode(XmlNodeType.Text, null, null);

                    _textnode.Value = _val;

                    _valuenode.AppendChild(_textnode);
                    _node.AppendChild(_valuenode);
                }
            }
            return _node;
        }

        /// <summary>
        /// データノードを作成する（属性：サイズ）
        /// </summary>
        /// <param name="xd">xmlドキュメント</param>
        /// <param name="at">属性値</param>
        /// <param name="val">値</param>
        /// <returns>値ノード</returns>
        protected XmlNode createitemnode(XmlDocument xd, string at, Size val)
        {
            string _val = string.Empty;

            //変換定義
            SizeConverter _converter = new SizeConverter();

            //値をサイズ→文字列へ変換する
            _val = _converter.ConvertToString(val);
            // The size is stored in the converter's text form, width then height joined by the
            // current culture's list separator, and getvaluetosize parses it back with the same
            // converter.
            return createitemnode(xd, at, _val);
        }

        /// <summary>
        /// データノードを作成する（属性：色）
        /// </summary>
        /// <param name="xd">xmlドキュメント</param>
        /// <param name="at">属性値</param>
        /// <param name="val">値</param>
        /// <returns>値ノード</returns>
        protected XmlNode createitemnode(XmlDocument xd, string at, Color val)
        {
            string _val = string.Empty;

            //変換定義
            ColorConverter _converter = new ColorConverter();

            //値を色→文字列へ変換する
            _val = _converter.ConvertToString(val);
            // ColorConverter writes a known color by its name, such as Red, and other colors as
            // their component numbers; getvaluetocolor parses either form back.
            return createitemnode(xd, at, _val);
        }

        /// <summary>
        /// データノードを作成する（属性：フォント）
        /// </summary>
        /// <param name="xd">xmlドキュメント</param>
        /// <param name="at">属性値</param>
        /// <param name="val">値</param>
        /// <returns>値ノード</returns>
        protected XmlNode createitemnode(XmlDocument xd, string at, Font val)
        {
            // A null font keeps _val empty, so the item is written with no value element and a
            // later read falls back to the caller's default font.
            string _val = string.Empty;

            //値が存在することを確認
            if (val != null)
            {

                //変換定義
                FontConverter _converter = new FontConverter();

                //値をフォント→文字列へ変換する
                _val = _converter.ConvertToString(val);
            }
            return createitemnode(xd, at, _val);
        }


        /// <summary>
        /// 値を文字列で取得する
        /// </summary>
        /// <param name="xd">xmlドキュメント</param>
        /// <param name="at">属性値</param>
        /// <returns>値</returns>
        protected string getvaluetostring(XDocument xd, string at)
        {
            // The empty string is returned for a null document, an empty at, no matching item, an
            // item without a value element, or an exception in the query.
            string _val = string.Empty;

            if (xd != null && !string.IsNullOrEmpty(at))
            {
                try
                {
                    IEnumerable<string> _nodes = xd.Descendants(xml_node_root).Elements(xml_node_item).Elements(xml_node_value).Where(x => ( x.Parent.Attribute(xml_attribute_name) != null && x.Parent.Attribute(xml_attribute_name).Value == at)).Select(x => x.Value);
                    // The query takes root elements at any depth, their item children and those
                    // items' value children, keeping values whose parent item's name attribute
                    // equals at exactly, letter case included.
                    if (_nodes.Count() > 0)
                    {
                        // When several items share the name or one item has several values, the
                        // first value in document order wins; an item named w with values 1 and 2
                        // gives "1".
                        _val = _nodes.ElementAt(0);
                    }
                }
                catch
                {
                }
            }
            return _val;
        }

        /// <summary>
        /// 値を文字列リストで取得する
        /// </summary>
        /// <param name="xd">xmlドキュメント</param>
        /// <param name="at">属性値</param>
        /// <returns>値</returns>
        protected StringCollection getvaluetostringcollection(XDocument xd, string at)
        {
            StringCollection _sc = new StringCollection();

            if (xd != null && !string.IsNullOrEmpty(at))
            {
                try
                {
                    IEnumerable<string> _nodes = xd.Descendants(xml_node_root).Elements(xml_node_item).Elements(xml_node_value).Where(x => (x.Parent.Attribute(xml_attribute_name) != null && x.Parent.Attribute(xml_attribute_name).Value == at)).Select(x => x.Value);
                    if (_nodes.Count() > 0)
                    {
                        // Every matching value is returned in document order, combined across all
                        // items with the same name; no match gives an empty collection rather than
                        // null.
                        _sc.AddRange(_nodes.ToArray());
                    }
                }
                catch
                {
                }
            }
            return _sc;
        }

        /// <summary>
        /// 値をサイズ値で取得する
        /// </summary>
        /// <param name="xd">xmlドキュメント</param>
        /// <param name="at">属性値</param>
        /// <param name="defaultsize">デフォルト値</param>
        /// <returns>値</returns>
        protected Size getvaluetosize(XDocument xd, string at, Size defaultsize)
        {
            Size _size = defaultsize;
            string _sizestr = getvaluetostring(xd, at);

            // Empty or malformed text cannot become a Size, whether the converter throws or
            // returns nothing that can be cast, so such input lands in the catch and yields
            // defaultsize.
            try
            {
                //変換定義
                SizeConverter _converter = new SizeConverter();

                //値をサイズへ変換する
                _size = (Size)_converter.ConvertFromString(_sizestr);
            }
            catch
            {
                _size = defaultsize;
            }

            return _size;
        }

        /// <summary>
        /// 値をフォント値で取得する
        /// </summary>
        /// <param name="xd">xmlドキュメント</param>
        /// <param name="at">属性値</param>
        /// <param name="defaultfont">デフォルト値</param>
        /// <returns>値</returns>
        protected Font getvaluetofont(XDocument xd, string at, Font defaultfont)
        {
            Font _font = defaultfont;

            //フォントを取得
            string _fontstr = getvaluetostring(xd, at);

            try
            {
                //変換定義
                FontConverter _converter = new FontConverter();

                //値をフォントへ変換する（空の値は null になるので、デフォルト値にする）
                _font = (Font)_converter.ConvertFromString(_fontstr) ?? defaultfont;
            }
            catch
            {
                // Text the converter cannot read also falls back to defaultfont, so the result is
                // either the caller's font object or a new one built from the stored text.
                _font = defaultfont;
            }

            return _font;
        }

        /// <summary>
        /// 値を色値で取得する
        /// </summary>
        /// <param name="xd">xmlドキュメント</param>
        /// <param name="at">属性値</param>
        /// <param name="defaultcolor">デフォルト値</param>
        /// <returns>値</returns>
        protected Color getvaluetocolor(XDocument xd, string at, Color defaultcolor)
        {
            Color _color = defaultcolor;
            string _colorstr = getvaluetostring(xd, at);

            try
            {
                //変換定義
                ColorConverter _converter = new ColorConverter();

                //値を色へ変換する（空の値は Color.Empty になるので、デフォルト値にする）
                _color = (Color)_converter.ConvertFromString(_colorstr);
                // Because of this test, a color stored as Color.Empty cannot be told apart from a
                // missing item; both read back as defaultcolor.
                if (_color.IsEmpty)
                {
                    _color = defaultcolor;
                }
            }
            catch
            {
                _color = defaultcolor;
            }

            return _color;
        }

        /// <summary>
        /// 値をフォームウィンドウ状態値で取得する
        /// </summary>
        /// <param name="xd">xmlドキュメント</param>
        /// <param name="at">属性値</param>
        /// <param name="defaultformwindowstate">デフォルト値</param>
        /// <returns>値</returns>
        protected FormWindowState getvaluetoformwindowstate(XDocument xd, string at, FormWindowState defaultformwindowstate)
        {
            FormWindowState _formwindowstate = defaultformwindowstate;
            string _formwindowstatestr = getvaluetostring(xd, at);

            try
            {
                // Enum.Parse matches member names case-sensitively, such as Maximized, and also
                // accepts numeric text such as 2; empty or unknown text throws and the catch
                // returns the default.
                _formwindowstate = (FormWindowState)Enum.Parse(typeof(FormWindowState), _formwindowstatestr);
            }
            catch
            {
                _formwindowstate = defaultformwindowstate;
            }
            return _formwindowstate;
        }

        /// <summary>
        /// 値を整数値で取得する
        /// </summary>
        /// <param name="xd">xmlドキュメント</param>
        /// <param name="at">属性値</param>
        /// <param name="defaultint">デフォルト値</param>
        /// <returns>値</returns>
        protected int getvaluetoint(XDocument xd, string at, int defaultint)
        {
            int _int = defaultint;
            string _intstr = getvaluetostring(xd, at);

            // TryParse uses the current culture and sets _int to 0 on failure, so the default is
            // restored here; "42" gives 42, while "4.2", an empty string or a number beyond the
            // int range gives defaultint.
            if (!int.TryParse(_intstr, out _int))
            {
                _int = defaultint;
            }
            return _int;
        }

        /// <summary>
        /// 値をブール値で取得する
        /// </summary>
        /// <param name="xd">xmlドキュメント</param>
        /// <param name="at">属性値</param>
        /// <param name="defaultbool">デフォルト値</param>
        /// <returns>値</returns>
        protected bool getvaluetobool(XDocument xd, string at, bool defaultbool)
        {
            bool _bool = defaultbool;
            string _boolstr = getvaluetostring(xd, at);

            // Only True or False parse, in any letter case and with surrounding spaces allowed;
            // text such as 1 or yes gives defaultbool.
            if (!bool.TryParse(_boolstr, out _bool))
            {
                _bool = defaultbool;
            }
            return _bool;
        }

        /// <summary>
        /// 値を少数値で取得する
        /// </summary>
        /// <param name="xd">xmlドキュメント</param>
        /// <param name="at">属性値</param>
        /// <param name="defaultdecimal">デフォルト値</param>
        /// <returns>値</returns>
        protected decimal getvaluetodecimal(XDocument xd, string at, decimal defaultdecimal)
        {
            decimal _dec = defaultdecimal;
            string _decstr = getvaluetostring(xd, at);

            // Parsing follows the current culture's decimal and group separators, so 1.5 reads as
            // one and a half only where the decimal separator is a period; unparsable or empty
            // text gives defaultdecimal.
            if (!decimal.TryParse(_decstr, out _dec))
            {
                _dec = defaultdecimal;
            }
            return _dec;
        }
        #endregion
    }
}
