<%@ Application Inherits="ASP.global_asax" ClassName="GlobalApplication" Language="C#" %>
