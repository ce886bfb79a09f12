namespace DravoNex.renveTra.HR.API.Web
{
    // The namespace 009's FileImportBll imports. The web services it stood for (upload of
    // import logs) are not rebuilt, and nothing of it is called; it holds no type.
}
