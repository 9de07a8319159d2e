<% Session.Abandon(); %>You are logged out.
