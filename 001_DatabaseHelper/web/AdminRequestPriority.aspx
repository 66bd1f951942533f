<%@ Page Language="C#" Inherits="adminrequestpriority" ClassName="adminrequestpriority_page" %>
