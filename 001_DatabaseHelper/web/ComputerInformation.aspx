<%@ Page Language="C#" Inherits="ASP.computerinformation_aspx" ClassName="computerinformation_page" %>
