# Kerberos stand-in for "Integrated Security = SSPI": a local realm ELREVIA.LOCAL (Debian's krb5-kdc,
# krb5-admin-server, krb5-user) that holds this user and the SQL Server stand-in's principal
# MSSQLSvc/localhost, which SqlClient asks GSSAPI for. Source it (". stubs/SqlServer/kerberos.sh"): it makes
# the realm on first use, starts its KDC on port 10088 unless it runs, signs this user in with a keytab and
# exports KRB5_CONFIG and KRB5CCNAME for the programs started after it. /etc/krb5.conf is left alone.
KRB5_DIR=/tmp/elrevia-kerberos
export KRB5_CONFIG=$KRB5_DIR/krb5.conf KRB5_KDC_PROFILE=$KRB5_DIR/kdc.conf KRB5CCNAME=FILE:$KRB5_DIR/ccache
if [ ! -f $KRB5_DIR/principal ]; then
  mkdir -p $KRB5_DIR
  cat > $KRB5_CONFIG <<END
[libdefaults]
  default_realm = ELREVIA.LOCAL
  dns_lookup_kdc = false
  rdns = false
[realms]
  ELREVIA.LOCAL = {
    kdc = localhost:10088
  }
END
  cat > $KRB5_KDC_PROFILE <<END
[kdcdefaults]
  kdc_ports = 10088
  kdc_tcp_ports = 10088
[realms]
  ELREVIA.LOCAL = {
    database_name = $KRB5_DIR/principal
    key_stash_file = $KRB5_DIR/stash
    acl_file = $KRB5_DIR/kadm5.acl
  }
END
  kdb5_util create -s -r ELREVIA.LOCAL -P stand-in >/dev/null
  for P in "$(id -un)" MSSQLSvc/localhost; do kadmin.local -q "addprinc -randkey $P" >/dev/null 2>&1; done
  kadmin.local -q "ktadd -k $KRB5_DIR/user.keytab $(id -un)" >/dev/null
fi
[ -f $KRB5_DIR/kdc.pid ] && kill -0 "$(cat $KRB5_DIR/kdc.pid)" 2>/dev/null || krb5kdc -P $KRB5_DIR/kdc.pid
for I in 1 2 3 4 5; do kinit -k -t $KRB5_DIR/user.keytab "$(id -un)" 2>/dev/null && break; sleep 1; done
