namespace DravoNex.MailLib
{
    // The namespace 009's TalentControl.Init imports; the mail classes the project calls live in
    // DravoNex.renveTra.HR.API.Email. It holds no type.
}
