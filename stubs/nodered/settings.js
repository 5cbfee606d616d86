// Settings of the stand-in Node-RED (the real node-red package) that start.sh runs on 127.0.0.1 in place
// of a panel's: the editor and its admin API (/auth/token, /nodes) behind a login whose user and password
// start.sh passes in NODERED_USER and NODERED_PASS; tarball upload of nodes stays on (the default).
const user = process.env.NODERED_USER, pass = process.env.NODERED_PASS;
module.exports = {
    uiHost: "127.0.0.1",
    flowFile: "flows.json",
    adminAuth: {
        type: "credentials",
        users: (name) => Promise.resolve(name === user ? { username: user, permissions: "*" } : null),
        authenticate: (name, password) => Promise.resolve(name === user && password === pass ? { username: user, permissions: "*" } : null)
    },
};
