/*
 * Holds the state of one file in a local resume import: its path, derived name, extension, format
 * and support flag, plus the parsed Resume and the status, messages and similar resumes that
 * FileImportBll.ImportResume fills in. Setting FileName is what drives the derived values: it sets
 * FileType through FileHelper, FileType's setter decides IsSupport, and the same setter splits out
 * ExtendName and FName. Those four have private setters, so FileName is the only way to change
 * them.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.Enums;

namespace DravoNex.renveTra.HR.ResumeImport.LocalFile
{
    public class ImportResumeModel
    {
        public Guid Id { get; set; }
        private string _fileName;
        public string FileName
        {
            get { return _fileName; }
            set
            {
                _fileName = value;

                // FileType is set even for a null or blank name; FileHelper decides what type that
                // gives.
                this.FileType = FileHelper.GetFileType(_fileName);

                // A blank name leaves ExtendName and FName as they were.
                if (!string.IsNullOrWhiteSpace(_fileName))
                {
                    int index = _fileName.LastIndexOf('.');
                    // The dot is searched for in the whole path, and a dot at index 0 counts as no
                    // extension. Example: "C:\a\cv.pdf" gives ".pdf"; "report" gives the fixed
                    // placeholder extension.
                    if (index > 0)
                    {
                        ExtendName = _fileName.Substring(index);
                    }
                    else
                    {
                        ExtendName = ".未知";
                    }
                    index = _fileName.LastIndexOfAny(new[] { '\\', '/' });
                    // Despite the backing field name, FName keeps the extension; e.g.
                    // "C:\a\cv.pdf" or "/a/cv.pdf" gives "cv.pdf". A path with no separator gives an empty name.
                    FName = index > 0 ? _fileName.Substring(index + 1) : string.Empty;
                }
            }
        }

        private string _nameWithoutExtend;
        //文件名称
        public string FName
        {
            get { return _nameWithoutExtend; }
            private set { _nameWithoutExtend = value; }
        }
        private string _extendName;
        //文件扩展名称
        public string ExtendName
        {
            get { return _extendName; }
            private set { _extendName = value; }
        }
        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }
        private string _sortListName;
        public string SortListName
        {
            get { return _sortListName; }
            set { _sortListName = value; }
        }
        private bool _isSupport;
        //文件格式是否支持
        public bool IsSupport
        {
            get { return _isSupport; }
            private set { _isSupport = value; }
        }
        private FileTypeEnum _fileTYpe;
        //文件扩展名对应得格式枚举
        public FileTypeEnum FileType
        {
            get { return _fileTYpe; }
            private set
            {
                _fileTYpe = value;
                // Word, WordX, PDF, TXT and JPG are supported; every other value, including
                // UnKnown and any value added to the enum later, is unsupported.
                switch (_fileTYpe)
                {
                    case FileTypeEnum.Word:
                    case FileTypeEnum.WordX:
                    case FileTypeEnum.PDF:
                    case FileTypeEnum.TXT:
                    case FileTypeEnum.JPG:
                        IsSupport = true;//如果是word，word--，PDF，TXT,JPG时为支持
                        break;
                    case FileTypeEnum.Excel:
                    case FileTypeEnum.ExcelX:
                    case FileTypeEnum.HTML:
                    case FileTypeEnum.MHT:
                    case FileTypeEnum.UnKnown:
                        IsSupport = false;//如果是excel，exelx，html，mht，unknow不支持
                        break;
                    default:
                        IsSupport = false;
                        break;
                }
            }
        }
        //提示信息
        private string _message;
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        //错误细节
        private string _errorMessage;
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        private ImportStatusEnum _status;
        public ImportStatusEnum StatusEnum
        {
            get { return _status; }
            set {  _status = value; }
        }
        public string Name
        {
            get
            {
                // Read-only and taken from the parsed Resume; it is empty until a Resume is
                // attached.
                return Resume == null ? string.Empty : Resume.Name;
            }
        }
        /// <summary>
        /// Set by ImportResume to the number of similar resumes found when the status becomes
        /// WaitDoRepeat.
        /// </summary>
        private int _similarCount = 0;
        public int SimilarCount
        {
            get { return _similarCount; }
            set { _similarCount = value; }
        }
        /// <summary>
        /// Stays null unless ImportResume found similar resumes for this file.
        /// </summary>
        private List<Resume> _similarResumes = null;
        public List<Resume> SimilarResumes
        {
            get { return _similarResumes; }
            set { _similarResumes = value; }
        }
        private Resume _resume = null;
        public Resume Resume
        {
            get { return _resume; }
            set { _resume = value; }
        }
        private Guid _updateResumeId;
        public Guid UpdateResumeId
        {
            get { return _updateResumeId; }
            set { _updateResumeId = value; }
        }
    }
}
