<!DOCTYPE html>
<html>
<head>
<meta charset="us-ascii">
<title>MS01 - Trackers</title>
<script>
// MS01's default page (ClsClient.ResponseUrl sends it for "/"): the trackers' last positions from MS01's /?lat=1 reply,
// and the rectangle and circle geo-fence requests ClsClient.HandleCommand answers.
function get(url, done) {
    var request = new XMLHttpRequest();
    request.onreadystatechange = function () {
        if (request.readyState == 4) done(request.status, request.responseText);
    };
    request.open("GET", url + "&t=" + new Date().getTime(), true);   // MS01's replies may be cached an hour
    request.send();
}
function refresh() {
    get("/?lat=1", function (status, text) {
        var body = document.getElementById("positions");
        body.innerHTML = "";
        if (status != 200) { document.getElementById("state").textContent = "Error " + status; return; }
        var trackers = JSON.parse(text);
        for (var i = 0; i < trackers.length; i++) {
            var row = body.insertRow(-1), t = trackers[i];
            var cells = [t.id, t.name, t.lat, t.lng, t.speed, t.time, t.alarm];
            for (var j = 0; j < cells.length; j++) row.insertCell(-1).textContent = cells[j];
        }
        document.getElementById("state").textContent = trackers.length + " tracker(s), " + new Date().toLocaleTimeString();
    });
}
function sendFence(names) {
    var query = [];
    for (var i = 0; i < names.length; i++) query.push(names[i] + "=" + encodeURIComponent(document.getElementById(names[i]).value));
    get("/?" + query.join("&"), function (status, text) {
        document.getElementById("answer").textContent = status == 200 ? text : "Error " + status;
    });
    return false;
}
</script>
</head>
<body onload="refresh()">
<h1>MS01 - Trackers</h1>
<p><button onclick="refresh()">Refresh</button> <span id="state"></span></p>
<table border="1">
<thead><tr><th>ID</th><th>Name</th><th>Lat</th><th>Lng</th><th>Speed</th><th>Time</th><th>Alarm</th></tr></thead>
<tbody id="positions"></tbody>
</table>
<h2>Geo-fence</h2>
<form onsubmit="return sendFence(['lng1', 'lat1', 'lng2', 'lat2'])">
Rectangle: lng1 <input id="lng1" required> lat1 <input id="lat1" required>
lng2 <input id="lng2" required> lat2 <input id="lat2" required> <button>Send</button>
</form>
<form onsubmit="return sendFence(['lat', 'lng', 'radius'])">
Circle: lat <input id="lat" required> lng <input id="lng" required> radius (m) <input id="radius" required> <button>Send</button>
</form>
<p>MS01's answer: <span id="answer"></span></p>
</body>
</html>
