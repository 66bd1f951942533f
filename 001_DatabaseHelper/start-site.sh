#!/usr/bin/env bash
# Serves the helpdesk site on 127.0.0.1: the SQL Server stand-in (stubs/SqlServer) with the schema loaded,
# fastcgi-mono-server4 with the site folder, nginx in front; in sign-in mode W nginx asks for the host's user
# (stubs/WindowsSignIn), in mode A the directory stand-in runs (stubs/Directory). Settings: web/site.env.
# "start-site.sh stop" stops it.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
source "$here/web/site.env"
run="$RUN_DIR"
site="$here/site"
mkdir -p "$run"

stop() {
  if [ -f "$run/nginx.pid" ]; then kill "$(cat "$run/nginx.pid")" 2>/dev/null || true; rm -f "$run/nginx.pid"; fi
  if [ -f "$run/fastcgi.pid" ]; then kill "$(cat "$run/fastcgi.pid")" 2>/dev/null || true; rm -f "$run/fastcgi.pid"; fi
  if [ -f "$run/smtp.pid" ]; then kill "$(cat "$run/smtp.pid")" 2>/dev/null || true; rm -f "$run/smtp.pid"; fi
  if [ -f "$run/directory.pid" ]; then kill "$(cat "$run/directory.pid")" 2>/dev/null || true; rm -f "$run/directory.pid"; fi
}
stop
[ "${1:-}" = "stop" ] && exit 0

# The site folder is assembled by the build.
[ -f "$site/bin/Helpdesk.dll" ] || dotnet build "$here/Helpdesk.csproj" >"$run/build.log"
# A second site beside the first (another run folder) serves its own copy of it, with its own local.config.
if [ "$run" != "$here/run" ]; then mkdir -p "$run/site"; cp -r "$site/." "$run/site/"; site="$run/site"; fi

# The database: the SQL Server stand-in creates the database (helpdesk) on PostgreSQL; the schema goes in beside it.
if [ -x "$root/stubs/SqlServer/start.sh" ]; then
  "$root/stubs/SqlServer/start.sh" "$HELPDESK_DATABASE"
  runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 -d "$HELPDESK_DATABASE" -f - <"$here/schema.sql" >"$run/schema.log"
fi

# Sign-in mode A: the application parameters ADServerName and ADBaseDN name the directory stand-in and its file's
# suffix. A missing parameter row gets its key from TSequence, as DatabaseHelper.GetSequenceValue hands keys out.
if [ "$AUTHENTICATION_TYPE" = A ]; then
  for param in "ADServerName=127.0.0.1:$LDAP_PORT" "ADBaseDN=DC=helpdesk,DC=local"; do
    runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 -d "$HELPDESK_DATABASE" -v name="${param%%=*}" \
      -v value="${param#*=}" -f - >>"$run/schema.log" <<'SQL'
INSERT INTO TSequence (TSequence_PK, TDomain_PK, TableName, SequenceValue, LockStatus)
  SELECT MAX(TSequence_PK) + 1, 1, 'TApplicationParam', 0, 'N' FROM TSequence
  HAVING NOT EXISTS (SELECT FROM TSequence WHERE TableName = 'TApplicationParam');
UPDATE TSequence SET SequenceValue = SequenceValue + 1 WHERE TableName = 'TApplicationParam'
  AND NOT EXISTS (SELECT FROM TApplicationParam WHERE ModuleName = 'HelpDesk' AND ParameterName = :'name');
INSERT INTO TApplicationParam (TApplicationParam_PK, TDomain_PK, TLocalisation_PK, ModuleName, ParameterName, Status)
  SELECT SequenceValue, 1, 1, 'HelpDesk', :'name', 'Y' FROM TSequence WHERE TableName = 'TApplicationParam'
  AND NOT EXISTS (SELECT FROM TApplicationParam WHERE ModuleName = 'HelpDesk' AND ParameterName = :'name');
UPDATE TApplicationParam SET ParameterValue = :'value' WHERE ModuleName = 'HelpDesk' AND ParameterName = :'name';
SQL
  done
  setsid /usr/bin/python3 -u "$root/stubs/Directory/directory.py" "$LDAP_PORT" "$root/stubs/Directory/directory.ldif" \
    >"$run/directory.log" 2>&1 </dev/null &
  echo $! >"$run/directory.pid"
fi

# Attachments are kept in the site folder's UPLOAD directory (FilesUploader).
mkdir -p "$site/UPLOAD"

# The settings that override web.config's appSettings (the build leaves this file alone).
cat >"$site/local.config" <<CONF
<appSettings>
  <add key="ConnectionString" value="Data Source=127.0.0.1,${SQLSERVER_PORT:-1433};Initial Catalog=$HELPDESK_DATABASE;User ID=sa;Password=helpdesk;" />
  <add key="AuthenticationType" value="$AUTHENTICATION_TYPE" />
</appSettings>
CONF

# Links in the code differ in case from the file names (logon.aspx, RequestClone.aspx): every .aspx file answers
# whatever the case; the pages without a file are handler mappings in web.config, which ignore case already.
rewrites=""
for f in "$site"/*.aspx; do
  n=$(basename "$f")
  rewrites+="    rewrite \"(?i)^/${n//./\\.}\$\" /$n break;"$'\n'
done

# Sign-in mode W: nginx asks for a user name and password from the host's user file and hands the name it accepted to
# the site as AUTH_USER, which the site's module (stubs/WindowsSignIn) makes the request's user.
signin=""
if [ "$AUTHENTICATION_TYPE" = W ]; then
  signin="      auth_basic \"Helpdesk\"; auth_basic_user_file $root/stubs/WindowsSignIn/users; fastcgi_param AUTH_USER \$remote_user;"
fi

cat >"$run/nginx.conf" <<CONF
daemon on;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events { worker_connections 64; }
http {
  access_log $run/nginx-access.log;
  client_body_temp_path $run/client_temp;
  proxy_temp_path $run/proxy_temp;
  fastcgi_temp_path $run/fastcgi_temp;
  uwsgi_temp_path $run/uwsgi_temp;
  scgi_temp_path $run/scgi_temp;
  client_max_body_size 20m;
  server {
    listen 127.0.0.1:$HTTP_PORT;
    root $site;
    location / {
$rewrites
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_index MainPage.aspx;
      fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
$signin
    }
  }
}
CONF

# The SMTP server the application parameters name (SMTPServerName 127.0.0.1): Debian's aiosmtpd keeps each message
# in the maildir run/mail.
setsid /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:$SMTP_PORT -c aiosmtpd.handlers.Mailbox "$run/mail" \
  >"$run/smtp.log" 2>&1 </dev/null &
echo $! >"$run/smtp.pid"

setsid fastcgi-mono-server4 /applications=/:"$site"/ /socket=tcp:127.0.0.1:$FASTCGI_PORT /printlog=True \
  >"$run/fastcgi.log" 2>&1 </dev/null &
echo $! >"$run/fastcgi.pid"
nginx -p "$run" -c "$run/nginx.conf" -e "$run/nginx-error.log"

# In mode W nginx asks for the user first (401): there the site is up once fastcgi-mono-server4 listens.
for i in $(seq 1 60); do
  code=$(curl -s -o /dev/null -w "%{http_code}" -m 60 "http://127.0.0.1:$HTTP_PORT/test_aspx.aspx")
  if [ "$code" = 200 ] || { [ "$code" = 401 ] && (exec 3<>"/dev/tcp/127.0.0.1/$FASTCGI_PORT") 2>/dev/null; }; then
    echo "helpdesk site: http://127.0.0.1:$HTTP_PORT/MainPage.aspx"; exit 0
  fi
  sleep 1
done
echo "helpdesk site did not answer; see $run/fastcgi.log" >&2; exit 1
