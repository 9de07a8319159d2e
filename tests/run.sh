# Checks a copy of the site, with a stand-in login, through curl.
set -e
d=$(mktemp -d); cp -r src nginx.conf $d; cd $d
echo '<% Session["Emp"] = Request["id"]; %>' > src/EmpLogin.aspx
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & nginx -p . -c nginx.conf
trap "kill $!; nginx -p . -c nginx.conf -s stop" EXIT
u=http://127.0.0.1:8090; c="curl -fsS -b j -c j"
$c --retry 20 --retry-delay 2 -o p "$u/EmpLogin.aspx?id=1"
$c -o p $u/; grep 'Label1">Hello Ann Lee<' p
v=$(sed -n 's/.*__EVENTVALIDATION" value="\([^"]*\).*/\1/p' p)
$c -L -d '__EVENTTARGET=ctl00$LinkButton1' --data-urlencode "__EVENTVALIDATION=$v" $u/ | grep 'logged out'
$c $u/ | grep 'Label1"><'
$c "$u/EmpLogin.aspx?id=9"; $c $u/ | grep 'Label1"><'
