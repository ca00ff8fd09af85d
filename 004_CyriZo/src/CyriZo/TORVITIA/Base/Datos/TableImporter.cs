/*
 * Imports rows from a delimited text file through three abstract hooks that subclasses supply.
 * ImportData opens the file, splits each line into trimmed values with processLine and skips lines
 * before FromRow. When Matching is on, it asks findMatch for existing elements, then inserts,
 * skips or overwrites according to MatchAction or the ImportMatchFound handler's answer.
 * GetPreviewData applies the same splitting to at most 20 lines, so settings can be checked before
 * importing. The file and its reader live in fields set by openFile and are closed after each
 * import or preview.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;

namespace CyriZo.TORVITIA.Base.Datos
{
    public abstract class TableImporter
    {
        #region Delegates
        public delegate void ImportMatchFoundHandler(object source, ImportMatchFoundEventArgs e);
        #endregion
        #region Structure Types

        /// <summary>
        /// Holds the counts for one import. ReadLines ends up as the number of lines from FromRow
        /// on, and ErrorLines includes any line whose reading or handling threw, even a line before
        /// FromRow.
        /// </summary>
        public struct ResultLines
        {
            public int ReadLines;
            public int ErrorLines;
            public int OmittedLines;
            public int OverwrittenLines;
            public int InsertedLines;
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised once per matched row when MatchAction is Ask; the row is then handled by whatever
        /// value the handler leaves in e.MatchAction.
        /// </summary>
        public event ImportMatchFoundHandler ImportMatchFound;
        #endregion

        #region Properties

        /// <summary>
        /// Gives the 1-based first line to import. Lines before it are read and discarded, so a
        /// value of 2 skips one header line.
        /// </summary>
        public int FromRow
        {
            get { return _fromRow; }
            set { _fromRow = value; }
        }

        /// <summary>
        /// Only GetPreviewData looks at this flag: when it is true, the preview returns no rows,
        /// while ImportData splits by delimiters regardless.
        /// </summary>
        public bool FixedWidth
        {
            get { return _fixedWidth; }
            set { _fixedWidth = value; }
        }

        /// <summary>
        /// Any of these strings ends a field; with none set, the whole line becomes a single value.
        /// </summary>
        public string[] Delimiters
        {
            get { return _delimiters; }
            set { _delimiters = value; }
        }

        /// <summary>
        /// When set, adjacent delimiters collapse, so a,,b gives two values instead of a, an empty
        /// value and b; empty fields are dropped the same way.
        /// </summary>
        public bool MergeDelimiters
        {
            get { return _mergeDelimiters; }
            set { _mergeDelimiters = value; }
        }

        /// <summary>
        /// Gives the quote string that is stripped from fields wrapped in it before splitting; null
        /// or empty turns stripping off.
        /// </summary>
        public string TextDelimiter
        {
            get { return _textDelimiter; }
            set { _textDelimiter = value; }
        }

        /// <summary>
        /// Once a file has been opened, this reports the reader's encoding, which may have been
        /// detected from a byte order mark, instead of the configured one.
        /// </summary>
        public Encoding FileEncoding
        {
            get { if (_fileStream == null) return _fileEncoding; else return _fileStream.CurrentEncoding; }
            set { _fileEncoding = value; }
        }

        public bool Matching
        {
            get { return _matching; }
            set { _matching = value; }
        }

        public MatchActions MatchAction
        {
            get { return _matchAction; }
            set { _matchAction = value; }
        }

        /// <summary>
        /// Read-only here; subclasses fill the protected _fieldsToImport field, which stays null
        /// until they do.
        /// </summary>
        public ImportFieldAsocCollection FieldsToImport
        {
            get { return _fieldsToImport; }
        }


        #endregion

        #region Instance Variables
        private const int __previewLines = 20;
        private int _fromRow = 1;        
        private bool _matching = true;
        #endregion

        #region Constructors
        public TableImporter() { }        
        #endregion

        #region Destructors
        /// <summary>
        /// Closes a file left open; any error while closing is swallowed so the finalizer does not
        /// throw.
        /// </summary>
        ~TableImporter()
        {
            try
            {
                if (_file != null)
                {
                    _file.Close();
                }
            }
            catch
            {
                _file = null;
            }
        }
        #endregion

        #region Methods

        #region Protected Methods
        protected abstract void insertRecord(List<string> values);
        protected abstract void updateRecord(ElementoBase element, List<string> values);
        /// <summary>
        /// Should return null when the row has no match. Any non-null list, even an empty one, is
        /// treated as a match, and Overwrite updates only its first element.
        /// </summary>
        protected abstract List<ElementoBase> findMatch(List<string> values);
        #endregion

        #region Public Methods

        public List<List<string>> GetPreviewData(string filePath)
        {
            // readPreviewText fills _previewLines from FromRow on; with FixedWidth set, those
            // lines are read but an empty list is returned.
            readPreviewText(filePath);
            List<List<string>> values = new List<List<string>>();
            if (!_fixedWidth)
            {
                foreach (string line in _previewLines)
                {
                    values.Add(processLine(line));
                }
            }
            return values;
        }

        public ResultLines ImportData(string filePath)
        {
            ResultLines result;
            result.InsertedLines = 0;
            result.OmittedLines = 0;
            result.OverwrittenLines = 0;
            result.ReadLines = 0;
            result.ErrorLines = 0;

            try
            {
                openFile(filePath);

                while (!_fileStream.EndOfStream)
                {
                    // Every physical line is counted here, including those before FromRow; the
                    // total is corrected after the loop.
                    result.ReadLines++;
                    try
                    {
                        string theLine = _fileStream.ReadLine();
                        List<string> values = processLine(theLine);
                        // Values are split before this check, so lines before FromRow are parsed
                        // and then dropped.
                        if (result.ReadLines >= _fromRow)
                        {
                            if (this._matching)
                            {
                                List<ElementoBase> matches = findMatch(values);
                                if (matches != null)
                                {
                                    // InsertNew is the fallback when _matchAction holds none of
                                    // the three handled values.
                                    FoundMatchActions MatchAction = FoundMatchActions.InsertNew;
                                    switch (_matchAction)
                                    {
                                        case MatchActions.Ask:
                                            ImportMatchFoundEventArgs e = new ImportMatchFoundEventArgs(matches);
                                            // The handler runs synchronously, and its choice is
                                            // read from e as soon as it returns.
                                            ImportMatchFound(this, e);
                                            MatchAction = e.MatchAction;
                                            break;
                                        case MatchActions.Omit:
                                            MatchAction = FoundMatchActions.Omit;
                                            break;
                                        case MatchActions.Overwrite:
                                            MatchAction = FoundMatchActions.Overwrite;
                                            break;
                                    }
                                    switch (MatchAction)
                                    {
                                        case FoundMatchActions.InsertNew:
                                            this.insertRecord(values);
                                            result.InsertedLines++;
                                            break;
                                        case FoundMatchActions.Omit:
                                            result.OmittedLines++;
                                            break;
                                        case FoundMatchActions.Overwrite:
                                            // Only the first matching element is updated. An empty
                                            // match list fails at this index and the line is
                                            // counted as an error.
                                            this.updateRecord(matches[0], values);
                                            result.OverwrittenLines++;
                                            break;
                                    }

                                }
                                else
                                {
                                    this.insertRecord(values);
                                    result.InsertedLines++;
                                }
                            }
                            else
                            {
                                this.insertRecord(values);
                                result.InsertedLines++;
                            }
                        }
                    }
                    catch
                    {
                        // Any exception from reading, matching, the event handler, the insert or
                        // the update is counted here, and the loop goes on to the next line.
                        result.ErrorLines++;
                    }
                }
                // Removes the lines skipped before FromRow: a 10-line file with FromRow 3 reports
                // 10 - 2 = 8.
                result.ReadLines = result.ReadLines - (_fromRow - 1);
            }
            catch (Exception ex)
            {
                // Errors outside the per-line handling, such as the file failing to open, close
                // the file and are rethrown to the caller.
                if (_file != null) _file.Close();
                throw ex;
            }
            finally
            {
                if (_file != null) _file.Close();
            }
            return result;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Replaces _file and _fileStream, which the import and preview read afterwards. With no
        /// FileEncoding set, the reader detects the encoding from a byte order mark and otherwise
        /// uses UTF-8.
        /// </summary>
        private void openFile(string filePath)
        {
            //abro el archivo y le busco la codificación
            _file = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            if (_fileEncoding == null)
                _fileStream = new StreamReader(_file, true);
            else
                _fileStream = new StreamReader(_file, _fileEncoding);
        }
        private void readPreviewText(string filePath)
        {
            int currFileLine = 0;
            int previewLines = 0;
            openFile(filePath);
            try
            {
                _previewLines = new List<string>();
                // Stops after 20 kept lines or at end of file; lines before FromRow are read but
                // do not count toward the 20.
                while (!_fileStream.EndOfStream && previewLines < __previewLines)
                {
                    currFileLine++;
                    string theLine = _fileStream.ReadLine();
                    if (currFileLine >= _fromRow)
                    {
                        this._previewLines.Add(theLine);
                        previewLines++;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The file is closed even when reading fails, so a preview does not leave it open.
                _file.Close();
            }
        }

        private List<string> processLine(string line)
        {
            string[] values;
            if (_delimiters == null || _delimiters.Length == 0)
            {
                values = new string[] { line };
            }
            else
            {
                if (_textDelimiter != null && _textDelimiter != "")
                {
                    string delExpr = string.Join("|", _delimiters);
                    // With delimiter , and quote ", the pattern removes a pair of quotes around a
                    // whole field, so "a",b,"c" becomes a,b,c. A quoted field containing a
                    // delimiter or a quote is left unchanged, because the value group excludes
                    // those characters.
                    string regEx = "(?<del1>^|" + delExpr + ")" + _textDelimiter + "(?<value>[^" + string.Join("", _delimiters) + _textDelimiter + "]*)" + _textDelimiter + "(?=$|" + delExpr + ")";
                    line = Regex.Replace(line, regEx, "${del1}${value}");
                }

                //procesamos el delimitador en caso de que nos lo indiquen
                StringSplitOptions MergeDelimiters;
                if (_mergeDelimiters)
                    MergeDelimiters = StringSplitOptions.RemoveEmptyEntries;
                else
                    MergeDelimiters = StringSplitOptions.None;
                values = line.Split(_delimiters, MergeDelimiters);
            }

            List<string> returnvalue = new List<string>();
            for (int i = 0; i < values.Length; i++)
            {
                // Each value is trimmed, so spaces around delimiters are dropped from the results.
                returnvalue.Add(values[i].Trim());
            }

            return returnvalue;
        }
        #endregion

        #endregion

        #region Instance Variables
        /// <summary>
        /// Set by openFile and shared by the preview and the import. After each use the file is
        /// closed, but these references are kept.
        /// </summary>
        private FileStream _file;
        private StreamReader _fileStream;
        private bool _fixedWidth;
        private string[] _delimiters;
        private bool _mergeDelimiters;
        private string _textDelimiter;
        private Encoding _fileEncoding;
        private MatchActions _matchAction;
        protected ImportFieldAsocCollection _fieldsToImport;
        private List<string> _previewLines;
        #endregion

    }
}
