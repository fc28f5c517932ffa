// Stand-in for the API: answers every request with an empty body.
require('http').createServer((req, res) => res.end())
  .listen(3000, () => console.log('API stand-in listening on port 3000'));
