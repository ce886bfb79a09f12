namespace DravoNex.renveTra.HR.API.Web
{
    // The namespace DravoNex.renveTra.HR.ResumeImport.LocalFile.FileImportBll imports. The web services it stood for (upload of
    // import logs) are not rebuilt, and nothing of it is called; it holds no type.
}
