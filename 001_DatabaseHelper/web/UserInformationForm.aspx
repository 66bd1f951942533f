<%@ Page Language="C#" Inherits="userinformationform_aspx" ClassName="userinformationform_page" %>
