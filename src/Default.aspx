<%@ Page MasterPageFile="~/EmployeeMasterPage.master" %>
